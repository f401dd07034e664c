/*
 * Briefing for the fourth mission: a 10-wave title, the munition supplier goal, shared story and
 * control text, and ten troop types. The NEXT button loads the Level4 scene.
 */
using System;
using UnityEngine;

[Serializable]
public class ZenrilinCutSceneTo4 : MonoBehaviour
{
    public GUIStyle customGuiStyle;

    public virtual void OnGUI()
    {
        // The wave count exists only in this title text; nothing here passes it on to the level.
        GUI.Label(new Rect(Screen.width / 2 - 260, 20, 220, 40), "MISSION - 04      10 waves", customGuiStyle);
        GUI.Label(new Rect(Screen.width / 2 - 260, 60, 220, 40), "Protect our munition supplier");
        GUI.Label(new Rect(Screen.width / 2 - 260, 100, 480, 80), "Ennemy troops are coming to attack our munition supplier, position you troops to intercept them before they destroy it. Use your resources wisely, you are our last chance commander!");
        GUI.Label(new Rect(Screen.width / 2 - 260, 200, 480, 20), "Use right mouse button and drag to move camera.");
        GUI.Label(new Rect(Screen.width / 2 - 260, 220, 480, 20), "Use arrow keys to move around.");
        GUI.Label(new Rect(Screen.width / 2 - 260, 240, 480, 20), "Use mouse wheel to zoom in or out.");
        GUI.Label(new Rect(Screen.width / 2 - 260, 260, 480, 20), "Left click on BUILD button to buy, build and position your troops.");
        GUI.Label(new Rect(Screen.width / 2 - 260, 280, 480, 20), "Left click on troop to open menu for upgrade or resell.");
        GUI.Label(new Rect(Screen.width / 2 - 260, 300, 480, 20), "Right click on a troop to control it and get damage bonus.");
        GUI.Label(new Rect(Screen.width / 2 - 260, 340, 480, 80), "TROOPS AVAILABLE: Minigun, Sentry, Tank-G, Tank-A, Frost, Flame, Sniper, Acid, Shock, Helico");
        // Placed relative to the bottom edge so it stays on screen at any height; at 720 high its
        // y is 660.
        if (GUI.Button(new Rect(Screen.width / 2 - 160, Screen.height - 60, 120, 40), "NEXT"))
        {
            Application.LoadLevel("Level4");
        }
    }
}
