/*
 * Extension helpers that find child controls by type or name, and that turn a colour given as text
 * into a Color.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using Tai;
using System.Windows.Forms;

namespace LanviRix.Helpers
{
    public static class Helper
    {
        public static List<T> FindControlByType<T>(this Control mainControl, bool getAllChild = false) where T : Control
        {
            List<T> lstItems = new List<T>();
            // Visits the children in order and adds each match before recursing into it, so
            // results are depth-first with each parent ahead of its descendants; without
            // getAllChild only direct children are checked.
            for (int i = 0; i < mainControl.Controls.Count; i++)
            {
                if (mainControl.Controls[i] is T)
                    lstItems.Add((T)mainControl.Controls[i]);
                if (getAllChild)
                    lstItems.AddRange(FindControlByType<T>(mainControl.Controls[i], getAllChild));
            }
            return lstItems;
        }
        public static T FindControl<T>(this Control mainControl, string name) where T : Control
        {
            // Searches the whole subtree and returns the first match in that order, comparing
            // names case-sensitively, or null when nothing matches.
            List<T> lstControls = FindControlByType<T>(mainControl, true);
            foreach (T control in lstControls)
            {
                if (control.Name == name)
                {
                    return control;
                }
            }
            return null;
        }
        public static Color SetColor(string color = "")
        {
            color = color ?? "";
            if (color.StartsWith("#"))
            {
                return System.Drawing.ColorTranslator.FromHtml(color);
            }
            else
            {
                // Text not starting with "#" is split on commas: "255,0,0" gives three parts and
                // Color.FromArgb(255, 0, 0); any other count, such as the single part from "Red"
                // or from a null input turned into "", goes to Color.FromName.
                var rgbs = color.Split(',').Select(i => i.ToInt()).ToArray();
                if (rgbs.Length == 3)
                {
                    return Color.FromArgb(rgbs[0], rgbs[1], rgbs[2]);
                }
                else
                {
                    return Color.FromName(color);
                }
            }
        }
    }
}
