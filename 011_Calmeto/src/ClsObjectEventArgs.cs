using System;

namespace Calmeto
{
    /// <summary>
    /// Objekteventargument, das globale Ausschreiben von Ereignissen wie z.B. beim Selektieren einer ID,
    /// die z.B. in einer Listview gehalten wird, von der aus der Chip an den Aufrufer gegeben werden muss.
    /// Damit können Externe Forms, die für die Hauptanwendung auszulagern sind, trotzdem mit der Hauptanwendung kommunizieren.
    /// </summary>
    public class ClsObjectEventArgs : EventArgs
    {
        private ClsGlobal.ObjectEventState _state = ClsGlobal.ObjectEventState.NoChanged;
        private string _msg = "";
        private object _obj = null;
        /// <summary>
        /// All three values are set only here, and the properties are read-only. A null msg_ is
        /// stored as null, not as the "" default.
        /// </summary>
        public ClsObjectEventArgs(ClsGlobal.ObjectEventState state_, string msg_, object obj_)
        {
            this._state = state_;
            this._msg = msg_;
            this._obj = obj_;
        }
        public ClsGlobal.ObjectEventState StateInfo
        {
            get { return this._state; }
        }
        public string Message
        {
            get { return this._msg; }
        }
        public object Object
        {
            get { return this._obj; }
        }
    }
}
