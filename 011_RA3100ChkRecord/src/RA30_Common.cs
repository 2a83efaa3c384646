using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RA3100ChkRecord
{
    /// <summary>
    /// common implementation for RA30 modules.
    /// </summary>
    internal class RA30_Common
    {
        /// <summary>
        /// get the specified control.
        /// </summary>
        /// <param name="controlCol">collect of controls</param>
        /// <param name="name">name</param>
        /// <returns>the handle of specified control</returns>
        internal static object GetControl(Control.ControlCollection controlCol, string name)
        {
            // Find searches nested controls as well; if no control has the name, indexing [0]
            // throws IndexOutOfRangeException.
            return controlCol.Find(name, true)[0];
        }

        /// <summary>
        /// set clicked event
        /// </summary>
        /// <param name="button">button</param>
        /// <param name="ch">ch info</param>
        internal static void SetButtonClick(Button button, int ch, EventHandler handler)
        {
            // Each call adds another handler, so calling this twice on the same button runs the
            // handler twice per click.
            button.Click += handler;

            // The Tag is overwritten with the channel number, which handlers read back.
            button.Tag = ch;
        }

        /// <summary>
        /// set button check event
        /// </summary>
        /// <param name="checkBox">check box</param>
        /// <param name="ch">ch info</param>
        internal static void SetCheckedChanged(CheckBox checkBox, int ch, EventHandler handler)
        {
            checkBox.CheckedChanged += handler;
            checkBox.Tag = ch;
        }

        /// <summary>
        /// set text validating event
        /// </summary>
        /// <param name="textBox">text box</param>
        /// <param name="ch">ch info</param>
        internal static void SetTextValidating(TextBox textBox, int ch, System.ComponentModel.CancelEventHandler handler)
        {
            textBox.Validating += handler;
            textBox.Tag = ch;
        }

        /// <summary>
        /// set text validated event
        /// </summary>
        /// <param name="textBox">text box</param>
        /// <param name="ch">ch info</param>
        internal static void SetTextValidated(TextBox textBox, int ch, EventHandler handler)
        {
            textBox.Validated += handler;
            textBox.Tag = ch;
        }

        /// <summary>
        /// set combo box selected index changed event
        /// </summary>
        /// <param name="comboBox">combo box</param>
        /// <param name="ch">ch info</param>
        internal static void SetComboBoxSelectedIndexChanged(ComboBox comboBox, int ch, EventHandler handler)
        {
            comboBox.SelectedIndexChanged += handler;
            comboBox.Tag = ch;
        }

        /// <summary>
        /// update old value
        /// </summary>
        /// <param name="valueList">dictionary for holding old value</param>
        /// <param name="name">control name</param>
        /// <param name="value">value</param>
        internal static void UpdateOldValue(Dictionary<string, double> valueList, string name, double value)
        {
            // The last giTbpCtrlOffset characters are dropped from the name, so controls that
            // differ only in that suffix share a single stored value.
            string value_name = name.Substring(0, name.Length - RA30_Module.giTbpCtrlOffset);
            valueList[value_name] = value;
        }

        /// <summary>
        /// after update, this method is called.
        /// </summary>
        /// <param name="valueList">dictionary for holding old value</param>
        /// <param name="name">control name</param>
        /// <returns></returns>
        internal static double GetOldValue(Dictionary<string, double> valueList, string name)
        {
            string value_name = name.Substring(0, name.Length - RA30_Module.giTbpCtrlOffset);
            // This throws KeyNotFoundException if UpdateOldValue has not been called for this name
            // first.
            return valueList[value_name];
        }

        /// <summary>
        /// set selected index of combo box if it is in range.
        /// </summary>
        /// <param name="comboBox">combo box</param>
        /// <param name="selectedIndex">index to select</param>
        internal static void SetComboBox(ComboBox comboBox, int selectedIndex)
        {
            // An index that is out of range, including -1, leaves the current selection as it was.
            if (comboBox.Items.Count > selectedIndex && selectedIndex >=0)
            {
                comboBox.SelectedIndex = selectedIndex;
            }
        }
    }
}
