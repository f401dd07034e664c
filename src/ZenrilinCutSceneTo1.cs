/*
 * Briefing screen for the first mission: draws the title, goal, story text, control hints and
 * troop list, and offers a NEXT button that loads the Level1 scene. It keeps no state, and OnGUI
 * redraws everything on each GUI event.
 */
using System;
using UnityEngine;

[Serializable]
public class ZenrilinCutSceneTo1 : MonoBehaviour
{
    public GUIStyle customGuiStyle;

    public virtual void OnGUI()
    {
        // Text rows sit at fixed offsets from the top and share x = centre minus 260; at 1024 wide
        // that is x = 252.
        GUI.Label(new Rect(Screen.width / 2 - 260, 20, 220, 40), "MISSION - 01      10 waves", customGuiStyle);
        GUI.Label(new Rect(Screen.width / 2 - 260, 60, 220, 40), "Protect the industry");
        GUI.Label(new Rect(Screen.width / 2 - 260, 100, 480, 80), "Ennemy troops are coming to attack our industry, position you troops to intercept them before they destroy it. Use your resources wisely, you are our last chance commander!");
        GUI.Label(new Rect(Screen.width / 2 - 260, 200, 480, 20), "Use right mouse button and drag to move camera.");
        GUI.Label(new Rect(Screen.width / 2 - 260, 220, 480, 20), "Use arrow keys to move around.");
        GUI.Label(new Rect(Screen.width / 2 - 260, 240, 480, 20), "Use mouse wheel to zoom in or out.");
        GUI.Label(new Rect(Screen.width / 2 - 260, 260, 480, 20), "Left click on BUILD button to buy, build and position your troops.");
        GUI.Label(new Rect(Screen.width / 2 - 260, 280, 480, 20), "Left click on troop to open menu for upgrade or resell.");
        GUI.Label(new Rect(Screen.width / 2 - 260, 300, 480, 20), "Right click on a troop to control it and get damage bonus.");
        GUI.Label(new Rect(Screen.width / 2 - 260, 340, 480, 80), "TROOPS AVAILABLE: Minigun, Sentry, Tank-G, Tank-A");
        // The button is 120 wide at centre minus 160, so it sits left of centre; at 1024 by 768 it
        // spans x 352 to 472 at y 708.
        if (GUI.Button(new Rect(Screen.width / 2 - 160, Screen.height - 60, 120, 40), "NEXT"))
        {
            Application.LoadLevel("Level1");
        }
    }
}
