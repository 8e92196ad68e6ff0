// The host: plays the Unity player's part for PauseMenuC, one line of standard input a frame.
using System;
using System.Reflection;
using UnityEngine;

public class Program
{
    PauseMenuC menu = new();

    public Program()
    {
        foreach (var field in typeof(PauseMenuC).GetFields())
            if (field.FieldType == typeof(GUIStyle))
                field.SetValue(menu, new GUIStyle());
        Send("Start");
    }

    void Send(string message) => typeof(PauseMenuC).GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(menu, null);

    // One frame: "" plain, "esc", "click X Y", or "wait S" (S seconds pass first).
    public void Frame(string line)
    {
        var words = line.Split(' ');
        if (words[0] == "wait")
            Time.time += float.Parse(words[1]);
        Input.key = words[0] == "esc" ? KeyCode.Escape : KeyCode.None;
        GUI.click = words[0] == "click" ? (float.Parse(words[1]), float.Parse(words[2])) : null;
        Send("Update");
        MonoBehaviour.Resume(false);
        Send("OnGUI");
        MonoBehaviour.Resume(true);
        Console.WriteLine($"START {LIVES.START} LEVEL {LIVES.LEVEL} LIVES {LIVES.LIVES} STAN {LIVES.STAN} BEZPLAY {LIVES.BEZPLAY} PAUSE {LIVES.PAUSE} SzybPilki {LIVES.SzybPilki} volume {AudioListener.volume}");
    }

    public static void Main()
    {
        var host = new Program();
        string line;
        while (!Application.quit && (line = Console.ReadLine()) != null)
            host.Frame(line);
    }
}
