/*
 * Briefing for the fifth mission: a 25-wave title, the airport goal, story and control text, and
 * the longest troop list, with twelve types. NEXT loads the Level5 scene.
 */
using System;
using UnityEngine;

[Serializable]
public class ZenrilinCutSceneTo5 : MonoBehaviour
{
    public GUIStyle customGuiStyle;

    public virtual void OnGUI()
    {
        // At 800 wide the shared left edge is 400 minus 260, giving x = 140, so the 480-wide rows
        // reach x = 620.
        GUI.Label(new Rect(Screen.width / 2 - 260, 20, 220, 40), "MISSION - 05      25 waves", customGuiStyle);
        GUI.Label(new Rect(Screen.width / 2 - 260, 60, 220, 40), "Protect the airport");
        GUI.Label(new Rect(Screen.width / 2 - 260, 100, 480, 80), "Ennemy troops are coming to attack the airport, position you troops to intercept them before they destroy it. Use your resources wisely, you are our last chance commander!");
        GUI.Label(new Rect(Screen.width / 2 - 260, 200, 480, 20), "Use right mouse button and drag to move camera.");
        GUI.Label(new Rect(Screen.width / 2 - 260, 220, 480, 20), "Use arrow keys to move around.");
        GUI.Label(new Rect(Screen.width / 2 - 260, 240, 480, 20), "Use mouse wheel to zoom in or out.");
        GUI.Label(new Rect(Screen.width / 2 - 260, 260, 480, 20), "Left click on BUILD button to buy, build and position your troops.");
        GUI.Label(new Rect(Screen.width / 2 - 260, 280, 480, 20), "Left click on troop to open menu for upgrade or resell.");
        GUI.Label(new Rect(Screen.width / 2 - 260, 300, 480, 20), "Right click on a troop to control it and get damage bonus.");
        GUI.Label(new Rect(Screen.width / 2 - 260, 340, 480, 80), "TROOPS AVAILABLE: Minigun, Sentry, Tank-G, Tank-A, Frost, Flame, Sniper, Acid, Shock, Helico, Heavy, Nuke");
        // At 800 wide the button's x is 400 minus 160 = 240, so it spans 240 to 360.
        if (GUI.Button(new Rect(Screen.width / 2 - 160, Screen.height - 60, 120, 40), "NEXT"))
        {
            Application.LoadLevel("Level5");
        }
    }
}
