// Stand-in for the third-party share plug-in (not served by any registry; no Twitter here):
// it prints what it would share.
using System;
using UnityEngine;

namespace UnionAssets.FLE
{
}

public static class UM_ShareUtility
{
    public static void TwitterShare(string status, Texture2D texture) => Console.WriteLine($"TwitterShare {status} {texture.width}x{texture.height}");
}
