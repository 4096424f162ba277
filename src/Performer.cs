/*
 * Turns TextBox text into flat, auto-sized tag buttons in a FlowLayoutPanel; clicking a tag
 * disposes it, which drops it from the panel, and Categories reads the remaining labels back in
 * panel order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;

namespace BrariVan
{
    internal class Performer
    {
        static public void AddCategories(TextBox tb, FlowLayoutPanel fpl)
        {
            Button button = new Button();
            button.Text = tb.Text;
            button.Font = new Font("Pyidaungsu", 8f, FontStyle.Regular, GraphicsUnit.Point);
            button.AutoSize = true;
            button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            button.AutoEllipsis = false;
            button.FlatStyle = FlatStyle.Flat;
            button.BackColor = Color.WhiteSmoke;
            button.FlatAppearance.BorderColor = Color.Gray;

            int x = fpl.Location.X;
            int y = fpl.Location.Y;
            button.Location = new Point(x, y);

            fpl.Controls.Add(button);
            // No check rejects empty or duplicate text, so identical tags can coexist.
            button.Click += dynamicButton_Click;

        }

        static private void dynamicButton_Click(object sender, EventArgs e)
        {
            Button c = (Button)sender;
            c.Dispose();
        }

        string[] Categories(FlowLayoutPanel fpl)
        {
            List<string> categories = new List<string>();
            // The loop casts every child to Button, so any other control type in the panel throws
            // InvalidCastException.
            foreach (Button button in fpl.Controls)
            {
                categories.Add(button.Text);
            }
            return categories.ToArray();
        }
    }
}
