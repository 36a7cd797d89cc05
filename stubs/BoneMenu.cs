// Stand-in for ModThatIsNotMod's BoneMenu: elements kept by name, pressed with 1 or -1.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace ModThatIsNotMod.BoneMenu
{
    public static class MenuManager
    {
        public static Dictionary<string, Action<int>> elements = new();

        public static MenuCategory CreateCategory(string name, Color color) => new();
    }

    public class MenuCategory
    {
        public void CreateBoolElement(string name, Color color, bool value, Action<bool> action) => MenuManager.elements[name] = press => action(value = !value);

        public void CreateFloatElement(string name, Color color, float value, Action<float> action, float increment, float min, float max, bool invokeOnChange) => MenuManager.elements[name] = press => action(value = Math.Clamp(value + press * increment, min, max));
    }
}
