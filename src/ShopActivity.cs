/*
 * Serializable shop item with name, price, sprite and display color.
 */
using System;
using UnityEngine;

[System.Serializable]
public class ShopActivity
{
    public string name;
    public int price;
    public Sprite sprite;
    public Color color; 
}
