// A plain stand-in for the Unity engine, a host that is not rebuilt here: only the members that the
// scripts call, plus the state a host sets and reads to drive them (screen size, frame time, the
// frame's click, the level asked for, the scripts handed to the page). The renderer is plain too:
// each GUI control is written as one line on standard output.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x;

        public float y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }
    }

    public struct Vector3
    {
        public float x;

        public float y;

        public float z;
    }

    public struct Rect
    {
        public float x;

        public float y;

        public float width;

        public float height;

        public Rect(float x, float y, float width, float height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }
    }

    public class Transform
    {
        public Vector3 eulerAngles;

        public void Rotate(float xAngle, float yAngle, float zAngle)
        {
            eulerAngles.x += xAngle;
            eulerAngles.y += yAngle;
            eulerAngles.z += zAngle;
        }
    }

    public class MonoBehaviour
    {
        public Transform transform = new Transform();
    }

    /// <summary>
    /// Set in the engine's inspector; the plain renderer draws every style alike.
    /// </summary>
    public class GUIStyle
    {
    }

    public static class Screen
    {
        public static int width;

        public static int height;
    }

    public static class Time
    {
        public static float deltaTime;
    }

    public static class GUI
    {
        /// <summary>
        /// The host's left click for the current frame, in pixels from the top left; null for none.
        /// </summary>
        public static Vector2? click;

        public static void Label(Rect position, string text)
        {
            Draw("Label", position, text);
        }

        public static void Label(Rect position, string text, GUIStyle style)
        {
            Draw("Label", position, text);
        }

        public static bool Button(Rect position, string text)
        {
            Draw("Button", position, text);
            // Unity's rectangles hold their left and top edges but not their right and bottom ones.
            return click.HasValue
                && click.Value.x >= position.x && click.Value.x < position.x + position.width
                && click.Value.y >= position.y && click.Value.y < position.y + position.height;
        }

        private static void Draw(string kind, Rect position, string text)
        {
            Console.WriteLine("{0} ({1}, {2}, {3}, {4}) {5}", kind, position.x, position.y, position.width, position.height, text);
        }
    }

    public static class Application
    {
        /// <summary>
        /// The scene last asked for; the host loads it and sets this back to null.
        /// </summary>
        public static string levelToLoad;

        /// <summary>
        /// What the game handed to the web page, in order; the host page runs them.
        /// </summary>
        public static List<string> externalEvalScripts = new List<string>();

        public static void LoadLevel(string name)
        {
            levelToLoad = name;
        }

        public static void ExternalEval(string script)
        {
            externalEvalScripts.Add(script);
        }
    }
}
