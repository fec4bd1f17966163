using System;
using System.Reflection;
using ARMap.Example;
using ARMap.GameSettings;
using UnityEngine;
using UnityEngine.UI;

// Does the engine's part: builds each component as its prefab would, then calls what the args ask.
if (args[0] == "new")
{
    var row = Prefabs.LogNewEntry();
    row.onDelete += id => Console.WriteLine($"onDelete: {id}");
    row.EntryId = int.Parse(args[1]);
    Console.WriteLine($"entryIdText: {Prefabs.Label(row, "entryIdText")}");
    row.DeleteClick();
    return;
}
var card = Prefabs.LogEntry();
if (args.Length == 3)
    card.Init(args[0], args[1], args[2]);
else
    card.Init(args[0]);
foreach (var name in new[] { "cardTitle", "removedBy", "cardCreatedAt", "cardRemovedAt" })
    Console.WriteLine($"{name}: {Prefabs.Label(card, name)}");
if (args.Length == 1)
    Console.WriteLine(Prefabs.Background(card) < 0 ? "bg: none" : $"bg: colors[{Prefabs.Background(card)}]");

namespace ARMap.Example
{
    public static class Prefabs
    {
        const BindingFlags Serialized = BindingFlags.NonPublic | BindingFlags.Instance;

        public static readonly Color[] Colors = { new Color { r = 1 }, new Color { g = 1 }, new Color { b = 1 }, new Color { a = 1 } };

        // Fills each [SerializeField] as Unity's loader does: the colours, a new Text or Image for the rest.
        static T Build<T>(T component)
        {
            foreach (var field in typeof(T).GetFields(Serialized))
                if (field.IsDefined(typeof(SerializeField)))
                    field.SetValue(component, field.FieldType == typeof(Color[]) ? Colors.Clone() : Activator.CreateInstance(field.FieldType));
            return component;
        }

        public static LogEntry LogEntry() { return Build(new LogEntry()); }

        public static LogNewEntry LogNewEntry() { return Build(new LogNewEntry()); }

        public static string Label(object component, string name)
        {
            return ((Text)component.GetType().GetField(name, Serialized).GetValue(component)).text;
        }

        // Which of the four colours the background has, or -1 for none.
        public static int Background(LogEntry card)
        {
            return Array.IndexOf(Colors, ((Image)typeof(LogEntry).GetField("bg", Serialized).GetValue(card)).color);
        }
    }
}
