// A plain stand-in for the hosts around the scripts: the engine, which loads each scene, creates its
// behaviours and calls Awake, Update and OnGUI by name, and the web page with its portal, which
// answers the handshake. Each line of standard input "x y" is a click for the next frame.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;

public static class Program
{
    /// <summary>
    /// The scenes this project holds, the logo screen first; any other name, such as Level1 to
    /// Level5, is one of the game's levels, which are engine scenes.
    /// </summary>
    private static readonly Dictionary<string, Type[]> Scenes = new Dictionary<string, Type[]>
    {
        { "Logo", new[] { typeof(ZenrilinLogoIntro), typeof(ZenrilinRotate1), typeof(KongregateAPI), typeof(KongregateAPI1) } },
        { "MENU", new[] { typeof(TitleMenu) } },
        { "CutSceneTo1", new[] { typeof(ZenrilinCutSceneTo1) } },
        { "CutSceneTo2", new[] { typeof(ZenrilinCutSceneTo2) } },
        { "CutSceneTo3", new[] { typeof(ZenrilinCutSceneTo3) } },
        { "CutSceneTo4", new[] { typeof(ZenrilinCutSceneTo4) } },
        { "CutSceneTo5", new[] { typeof(ZenrilinCutSceneTo5) } },
    };

    /// <summary>
    /// The portal's answer, "id|name|token"; null where the page has no portal.
    /// </summary>
    private static string userInfo;

    public static void Main(string[] args)
    {
        userInfo = args.Length > 0 ? args[0] : null;
        Screen.width = 800;
        Screen.height = 600;
        List<MonoBehaviour> scene = Load("Logo");
        string line;
        while (scene != null && (line = Console.ReadLine()) != null)
        {
            string[] point = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (point.Length != 2
                || !float.TryParse(point[0], NumberStyles.Float, CultureInfo.InvariantCulture, out float x)
                || !float.TryParse(point[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float y))
            {
                Console.WriteLine("Skipped \"" + line + "\": a click is two numbers, \"x y\".");
                continue;
            }
            GUI.click = new Vector2(x, y);
            scene = Frame(scene);
        }
    }

    private static List<MonoBehaviour> Load(string name)
    {
        Console.WriteLine("== Scene " + name);
        if (!Scenes.TryGetValue(name, out Type[] types))
        {
            Console.WriteLine(name + " is one of the game's levels, an engine scene that this project does not hold: the run ends.");
            return null;
        }
        List<MonoBehaviour> scene = types.Select(type => (MonoBehaviour) Activator.CreateInstance(type)).ToList();
        Application.externalEvalScripts.Clear();
        Call(scene, "Awake");
        // The page runs what the game handed it; with the portal's support object there, initAPI
        // answers by calling the named callback on the game's behaviours.
        foreach (string script in Application.externalEvalScripts)
        {
            Match initApi = Regex.Match(script, @"kongregateUnitySupport\.initAPI\('\w+', '(\w+)'\)");
            if (userInfo != null && initApi.Success)
            {
                Call(scene, initApi.Groups[1].Value, userInfo);
            }
        }
        foreach (KongregateAPI1 player in scene.OfType<KongregateAPI1>())
        {
            Console.WriteLine("Player: portal " + player.isKongregate + ", id " + player.userId + ", name " + player.username + ", token " + player.gameAuthToken);
        }
        return Frame(scene);
    }

    /// <summary>
    /// Runs one frame, and returns the scene that the next frame runs in, or null when the run ends.
    /// </summary>
    private static List<MonoBehaviour> Frame(List<MonoBehaviour> scene)
    {
        Time.deltaTime = 1f / 60f;
        Call(scene, "Update");
        Call(scene, "OnGUI");
        GUI.click = null;
        foreach (ZenrilinRotate1 logo in scene.OfType<ZenrilinRotate1>())
        {
            Console.WriteLine("Logo angle about Z: " + logo.transform.eulerAngles.z.ToString(CultureInfo.InvariantCulture));
        }
        string level = Application.levelToLoad;
        Application.levelToLoad = null;
        return level == null ? scene : Load(level);
    }

    /// <summary>
    /// Calls the method by name on each behaviour that has one; as in the engine, an exception
    /// from a script is reported and the others still run.
    /// </summary>
    private static void Call(List<MonoBehaviour> scene, string name, params object[] args)
    {
        foreach (MonoBehaviour behaviour in scene)
        {
            MethodInfo method = behaviour.GetType().GetMethod(name);
            try
            {
                method?.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, args, null);
            }
            catch (Exception e)
            {
                Console.WriteLine(behaviour.GetType().Name + "." + name + ": " + e.GetType().Name + ": " + e.Message);
            }
        }
    }
}
