// Stand-in for the Unity engine (not rebuilt): only what PauseMenuC and the host use.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine.UI
{
}

namespace UnityEngine
{
    public class Object
    {
        /// <summary>
        /// The body is empty here, so nothing is destroyed, unlike Unity, which destroys the
        /// object.
        /// </summary>
        public static void Destroy(Object obj)
        {
        }
    }

    public class MonoBehaviour : Object
    {
        // Waiting routines and when they are due; -1 is the end of the frame.
        static List<(IEnumerator routine, float due)> waiting = new();

        public void StartCoroutine(IEnumerator routine) => Step(routine);

        static void Step(IEnumerator routine)
        {
            // Any yield other than WaitForSeconds, null included, resumes at this frame's end;
            // Unity resumes null after the next Update.
            if (routine.MoveNext())
                waiting.Add((routine, routine.Current is WaitForSeconds w ? Time.time + w.seconds : -1));
        }

        // The host calls this after Update (endOfFrame false) and after OnGUI (true).
        public static void Resume(bool endOfFrame)
        {
            foreach (var item in waiting.ToArray())
                if (endOfFrame ? item.due < 0 : item.due >= 0 && item.due <= Time.time)
                {
                    waiting.Remove(item);
                    Step(item.routine);
                }
        }
    }

    public record WaitForSeconds(float seconds);

    public class WaitForEndOfFrame
    {
    }

    public static class Time
    {
        public static float time;
    }

    public enum KeyCode
    {
        None,
        Escape
    }

    public static class Input
    {
        public static KeyCode key; // pressed in this frame

        public static bool GetKeyDown(KeyCode code) => code == key;
    }

    public record struct Rect(float x, float y, float width, float height);

    public class GUIStyle
    {
        public int fontSize;
    }

    public class GUISkin
    {
        public GUIStyle button = new();
    }

    public static class GUI
    {
        public static GUISkin skin = new();
        public static (float x, float y)? click; // this frame's, until a button uses it

        public static bool Button(Rect r, string text, GUIStyle style)
        {
            if (click is not (float x, float y) || x < r.x || y < r.y || x >= r.x + r.width || y >= r.y + r.height)
                return false;
            click = null;
            return true;
        }
    }

    public static class Screen
    {
        /// <summary>
        /// Fixed size, unlike Unity, which reports the actual screen.
        /// </summary>
        public static int width = 1080, height = 1920;
    }

    public static class AudioListener
    {
        public static float volume = 1;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class Application
    {
        public static bool quit;

        public static void LoadLevel(int index) => Console.WriteLine("LoadLevel " + index);

        public static void OpenURL(string url) => Console.WriteLine("OpenURL " + url);

        public static void Quit()
        {
            quit = true;
            Console.WriteLine("Quit");
        }
    }

    public static class PlayerPrefs
    {
        /// <summary>
        /// Prints instead of storing the value as Unity does.
        /// </summary>
        public static void SetString(string key, string value) => Console.WriteLine($"PlayerPrefs {key} = {value}");
    }

    public class Texture : Object
    {
    }

    public enum TextureFormat
    {
        RGB24
    }

    public class Texture2D(int width, int height, TextureFormat format, bool mipChain) : Texture
    {
        public int width = width, height = height;

        /// <summary>
        /// Copies no pixels, unlike Unity.
        /// </summary>
        public void ReadPixels(Rect source, int destX, int destY)
        {
        }

        public void Apply()
        {
        }
    }
}
