using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// The start: builds "Def" and plays the game by typed commands, one a line, from standard input
/// or from the file named as the one argument. At the end of its input it saves PlayerPrefs.
/// </summary>
public static class Program
{
    public static void Main(string[] args)
    {
        // Only the file path may be given; any further arguments are ignored.
        TextReader input = args.Length > 0 ? new StreamReader(args[0]) : Console.In;
        Scenes.Register();
        Engine.Load(0);
        string line;
        while ((line = input.ReadLine()) != null)
        {
            string answer = Command(line.Trim());
            if (answer != null) Console.WriteLine(answer);
        }
        PlayerPrefs.Save();
    }

    /// <summary>Carries out one command; returns the line to print, or null.</summary>
    public static string Command(string line)
    {
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        // Lines of spaces split to nothing, and lines starting with # are comments; both print
        // nothing.
        if (words.Length == 0 || line.StartsWith("#")) return null;
        // The invariant culture makes "wait 0.5" parse the same in every locale. A bad number
        // falls through and is reported as an unknown command.
        if (words[0] == "wait" && words.Length == 2 && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds))
        {
            Engine.Run(seconds);
            return null;
        }
        if ((words[0] == "touch" || words[0] == "leave") && words.Length == 3)
        {
            var first = Engine.Named(words[1]);
            var second = Engine.Named(words[2]);
            // Reports only the first name that matched nothing. Otherwise every object of the
            // first name meets every object of the second.
            if (first.Count == 0 || second.Count == 0) return "no live object named " + (first.Count == 0 ? words[1] : words[2]);
            foreach (GameObject a in first)
            {
                foreach (GameObject b in second)
                {
                    if (words[0] == "touch") Engine.Touch(a, b); else Engine.Leave(a, b);
                }
            }
            return null;
        }
        bool show = words[0] == "show" && words.Length == 2;
        // "show X.Y" reads public field Y of script X, and a bare "X.Y" calls method Y. The name
        // must hold exactly one dot.
        string[] name = words[show ? 1 : 0].Split('.');
        if (name.Length != 2 || words.Length != (show ? 2 : 1)) return "unknown command: " + line;
        Component script = Engine.Find(name[0]);
        if (script == null) return "no live script " + name[0];
        if (!show) return Engine.Call(script, name[1]) ? null : name[0] + " has no method " + name[1];
        FieldInfo field = script.GetType().GetField(name[1]);
        if (field == null) return name[0] + " has no field " + name[1];
        return words[1] + " = " + Text(field.GetValue(script));
    }

    static string Text(object value)
    {
        // Array elements are joined by spaces and nested arrays are flattened. Invariant
        // formatting prints 0.5 with a dot.
        if (value is Array array) return string.Join(" ", array.Cast<object>().Select(Text));
        return Convert.ToString(value, CultureInfo.InvariantCulture);
    }
}
