/*
 * Briefing for the second mission, in the same layout as the other briefing scenes: a title with a
 * 15-wave count, the goal, story, controls and six troop types, then NEXT loads Level2.
 */
using System;
using UnityEngine;

[Serializable]
public class ZenrilinCutSceneTo2 : MonoBehaviour
{
    public GUIStyle customGuiStyle;

    public virtual void OnGUI()
    {
        // Only this title row uses customGuiStyle; the other labels use the default label style.
        GUI.Label(new Rect(Screen.width / 2 - 260, 20, 220, 40), "MISSION - 02      15 waves", customGuiStyle);
        GUI.Label(new Rect(Screen.width / 2 - 260, 60, 220, 40), "Protect the nuclear plant");
        GUI.Label(new Rect(Screen.width / 2 - 260, 100, 480, 80), "Ennemy troops are coming to attack our nuclear plant, position you troops to intercept them before they destroy it. Use your resources wisely, you are our last chance commander!");
        GUI.Label(new Rect(Screen.width / 2 - 260, 200, 480, 20), "Use right mouse button and drag to move camera.");
        GUI.Label(new Rect(Screen.width / 2 - 260, 220, 480, 20), "Use arrow keys to move around.");
        GUI.Label(new Rect(Screen.width / 2 - 260, 240, 480, 20), "Use mouse wheel to zoom in or out.");
        GUI.Label(new Rect(Screen.width / 2 - 260, 260, 480, 20), "Left click on BUILD button to buy, build and position your troops.");
        GUI.Label(new Rect(Screen.width / 2 - 260, 280, 480, 20), "Left click on troop to open menu for upgrade or resell.");
        GUI.Label(new Rect(Screen.width / 2 - 260, 300, 480, 20), "Right click on a troop to control it and get damage bonus.");
        GUI.Label(new Rect(Screen.width / 2 - 260, 340, 480, 80), "TROOPS AVAILABLE: Minigun, Sentry, Tank-G, Tank-A, Frost, Flame");
        // GUI.Button returns true only in the GUI event where the click completes, so the scene
        // load runs once per click.
        if (GUI.Button(new Rect(Screen.width / 2 - 160, Screen.height - 60, 120, 40), "NEXT"))
        {
            Application.LoadLevel("Level2");
        }
    }
}
