/*
 * Serializable pairing of a name with a sprite for inspector editing.
 */
using System;
using UnityEngine;

[System.Serializable]
public class SocialActivity
{
    public string name;
    public Sprite sprite;
}
