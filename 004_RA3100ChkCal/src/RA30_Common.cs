using System;
using System.Windows.Forms;

namespace RA3100ChkCal
{
    class RA30_Common
    {
        /// <summary>
        /// コントロール取得
        /// </summary>
        /// <param name="controlCol"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        internal static object GetControl(Control.ControlCollection controlCol, string name)
        {
            // Searches child controls too; if nothing has that name, indexing the empty result
            // throws instead of returning null.
            var control = controlCol.Find(name, true)[0];

            return control;
        }

        /// <summary>
        /// ボタンへのイベントと値セット
        /// </summary>
        /// <param name="button"></param>
        /// <param name="ch"></param>
        /// <param name="handler"></param>
        internal static void SetButtonClick(Button button, int ch, EventHandler handler)
        {
            // Each call adds another handler, so calling it twice for the same button makes one
            // click run the handler twice.
            button.Click += new EventHandler(handler);
            button.Tag = ch;
        }
    }
}
