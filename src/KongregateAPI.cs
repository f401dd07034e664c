/*
 * On wake, asks the host web page, if its support script exists, to start its API and call back
 * OnKongregateAPILoaded.
 */
using System;
using UnityEngine;

[Serializable]
public class KongregateAPI : MonoBehaviour
{
    public virtual void Awake()
    {
        Application.ExternalEval(
            "if(typeof(kongregateUnitySupport) != 'undefined'){" +
                " kongregateUnitySupport.initAPI('MyUnityObject', 'OnKongregateAPILoaded');" +
            "};"
        );
    }
}
