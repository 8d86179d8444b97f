/*
 * Pairs a ClsGlobal.TimeView value with display text. ToString returns only the text, so anything
 * that shows the object through ToString displays the text while the object still carries its
 * TimeView.
 */
using System;

namespace Calmeto
{
    public class KindOfTimeView
    {
        private ClsGlobal.TimeView timeView;
        private string text;

        /// <summary>
        /// Defaults to TimeView.None with empty text.
        /// </summary>
        public KindOfTimeView()
        {
            this.timeView = ClsGlobal.TimeView.None;
            this.text = "";
        }

        public KindOfTimeView(ClsGlobal.TimeView timeView, string text)
        {
            this.timeView = timeView;
            this.text = text;
        }

        public ClsGlobal.TimeView TimeView
        {
            get { return timeView; }
            set { timeView = value; }
        }

        public string Text
        {
            get { return text; }
            set { text = value; }
        }

        public override String ToString()
        {
            return text;
        }
    }
}
