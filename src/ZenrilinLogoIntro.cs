/*
 * Shows a NEXT button, exactly centred near the screen bottom, that loads the MENU scene.
 */
using System;
using UnityEngine;

[Serializable]
public class ZenrilinLogoIntro : MonoBehaviour
{
    public virtual void OnGUI()
    {
        if (GUI.Button(new Rect(Screen.width / 2 - 60, Screen.height - 50, 120, 40), "NEXT"))
        {
            Application.LoadLevel("MENU");
        }
    }
}
