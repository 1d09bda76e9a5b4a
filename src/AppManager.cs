/*
 * Raises OnScreenResized in Update when the screen size differs from the last seen size; since
 * both fields start at zero, the first nonzero size counts as a change.
 */
using System;
using UnityEngine;

public class AppManager : MonoBehaviour {
    public static event Action OnScreenResized;
    private int lastWidth, lastHeight;

    void Update() {
        if(Screen.width != lastWidth || Screen.height != lastHeight) {
            lastWidth = Screen.width;
            lastHeight = Screen.height;
            OnScreenResized?.Invoke();
        }
    }
}
