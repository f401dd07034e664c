/*
 * Holds the player's identity, defaulting to a guest with an empty token, and overwrites it when
 * the host page calls OnKongregateAPILoaded with a pipe-separated user string.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang.Runtime;

[Serializable]
public class KongregateAPI1 : MonoBehaviour
{
    public bool isKongregate;

    public int userId;

    public string username;

    public string gameAuthToken;

    public KongregateAPI1()
    {
        username = "Guest";
        gameAuthToken = string.Empty;
    }

    public virtual void OnKongregateAPILoaded(object userInfoString)
    {
        isKongregate = true;
        // Split and parseInt are resolved at run time; for example "42|name|token" gives userId
        // 42, username "name" and gameAuthToken "token", in that field order.
        object tokens = UnityRuntimeServices.Invoke(userInfoString, "Split", new object[] {'|'}, typeof(MonoBehaviour));
        userId = RuntimeServices.UnboxInt32(UnityRuntimeServices.Invoke(
            typeof(UnityBuiltins), "parseInt", new object[] {RuntimeServices.GetSlice(tokens, string.Empty, new object[] {0})}, typeof(MonoBehaviour)));
        username = (string) RuntimeServices.Coerce(RuntimeServices.GetSlice(tokens, string.Empty, new object[] {1}), typeof(string));
        gameAuthToken = (string) RuntimeServices.Coerce(RuntimeServices.GetSlice(tokens, string.Empty, new object[] {2}), typeof(string));
    }
}
