/*
 * Briefing for the third mission: a title with a 20-wave count, the goal of protecting the
 * communication post, story and control text, and eight troop types. NEXT loads the Level3 scene.
 */
using System;
using UnityEngine;

[Serializable]
public class ZenrilinCutSceneTo3 : MonoBehaviour
{
    public GUIStyle customGuiStyle;

    public virtual void OnGUI()
    {
        // Rows step down from y = 20. The story label is 80 high, so its long text has room before
        // the control hints begin at y = 200.
        GUI.Label(new Rect(Screen.width / 2 - 260, 20, 220, 40), "MISSION - 03      20 waves", customGuiStyle);
        GUI.Label(new Rect(Screen.width / 2 - 260, 60, 220, 40), "Protect the communication post");
        GUI.Label(new Rect(Screen.width / 2 - 260, 100, 480, 80), "Ennemy troops are coming to attack our communication post, position you troops to intercept them before they destroy it. Use your resources wisely, you are our last chance commander!");
        GUI.Label(new Rect(Screen.width / 2 - 260, 200, 480, 20), "Use right mouse button and drag to move camera.");
        GUI.Label(new Rect(Screen.width / 2 - 260, 220, 480, 20), "Use arrow keys to move around.");
        GUI.Label(new Rect(Screen.width / 2 - 260, 240, 480, 20), "Use mouse wheel to zoom in or out.");
        GUI.Label(new Rect(Screen.width / 2 - 260, 260, 480, 20), "Left click on BUILD button to buy, build and position your troops.");
        GUI.Label(new Rect(Screen.width / 2 - 260, 280, 480, 20), "Left click on troop to open menu for upgrade or resell.");
        GUI.Label(new Rect(Screen.width / 2 - 260, 300, 480, 20), "Right click on a troop to control it and get damage bonus.");
        GUI.Label(new Rect(Screen.width / 2 - 260, 340, 480, 80), "TROOPS AVAILABLE: Minigun, Sentry, Tank-G, Tank-A, Frost, Flame, Sniper, Acid");
        // Unlike the text rows, the button's y depends on screen height: at 600 high it is drawn
        // at y 540.
        if (GUI.Button(new Rect(Screen.width / 2 - 160, Screen.height - 60, 120, 40), "NEXT"))
        {
            Application.LoadLevel("Level3");
        }
    }
}
