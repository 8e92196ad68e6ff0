// The game's state, shared by its scenes.
public class LIVES : LIVESBase
{
    public static int START = -11, LEVEL, STAN, BEZPLAY;
    public static bool PAUSE;
    public static float SzybPilki;
}

// Holds LIVES.LIVES: C# gives no class a member of its own name.
public class LIVESBase
{
    public static int LIVES;
}
