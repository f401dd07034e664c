/*
 * Draws the title screen on each GUI event: the game name in the custom style, credit and version
 * labels, and five mission buttons. Each button loads the matching briefing scene, CutSceneTo1 to
 * CutSceneTo5, not the level itself, so the player sees a briefing before each mission.
 */
using System;
using UnityEngine;

[Serializable]
public class TitleMenu : MonoBehaviour
{
    public GUIStyle customGuiStyle;

    public virtual void OnGUI()
    {
        // Every element shares x = centre minus 260, and y is measured up from the bottom edge, so
        // the block stays anchored low on screen; at 1024 by 768 the title lands at (252, 348).
        GUI.Label(new Rect(Screen.width / 2 - 260, Screen.height - 420, 380, 30), "3D TD ARMY DEFENSE", customGuiStyle);
        GUI.Label(new Rect(Screen.width / 2 - 260, Screen.height - 380, 280, 30), "Copyright: ZENRILIN DATA IMAGE 2012");
        GUI.Label(new Rect(Screen.width / 2 - 260, Screen.height - 350, 280, 30), "Code and design: Jean Tremblay");
        GUI.Label(new Rect(Screen.width / 2 - 260, Screen.height - 320, 280, 30), "Beta testing: Marc Dubois, Paul Gagnon");
        GUI.Label(new Rect(Screen.width / 2 - 260, Screen.height - 440, 80, 20), "V1.01");
        if (GUI.Button(new Rect(Screen.width / 2 - 260, Screen.height - 240, 340, 30), "LOAD MISSION 01   (INDUSTRY)"))
        {
            Application.LoadLevel("CutSceneTo1");
        }
        if (GUI.Button(new Rect(Screen.width / 2 - 260, Screen.height - 200, 340, 30), "LOAD MISSION 02   (NUCLEAR PLANT)"))
        {
            Application.LoadLevel("CutSceneTo2");
        }
        if (GUI.Button(new Rect(Screen.width / 2 - 260, Screen.height - 160, 340, 30), "LOAD MISSION 03   (COMMUNICATION POST)"))
        {
            Application.LoadLevel("CutSceneTo3");
        }
        if (GUI.Button(new Rect(Screen.width / 2 - 260, Screen.height - 120, 340, 30), "LOAD MISSION 04   (MUNITION SUPPLIER)"))
        {
            Application.LoadLevel("CutSceneTo4");
        }
        if (GUI.Button(new Rect(Screen.width / 2 - 260, Screen.height - 80, 340, 30), "LOAD MISSION 05   (AIRPORT)"))
        {
            Application.LoadLevel("CutSceneTo5");
        }
    }
}
