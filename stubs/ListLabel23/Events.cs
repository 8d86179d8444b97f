// Plain stand-in for the List & Label 23 report renderer (a renderer is not rebuilt): the events' delegates and
// arguments. AutoDefineNewPage/AutoDefineNewLine are raised while the stand-in writes its output; there is no
// viewer and no print job queue, so ViewerButtonState and PrintJobInfo never fire.
using System;

namespace combit.ListLabel23
{
    public delegate void ViewerButtonStateHandler(object sender, ViewerButtonStateEventArgs e);

    public delegate void AutoDefineNewPageHandler(object sender, AutoDefineNewPageEventArgs e);

    public delegate void AutoDefineNewLineHandler(object sender, AutoDefineNewLineEventArgs e);

    public delegate void PrintJobInfoHandler(object sender, PrintJobInfoEventArgs e);

    /// <summary>Asks for the state of one viewer button: Id names the button, State is what the handler sets.</summary>
    public class ViewerButtonStateEventArgs : EventArgs
    {
        public ViewerButtonStateEventArgs(int id, LlViewerButtonState state)
        {
            Id = id;
            State = state;
        }

        public int Id { get; private set; }

        public LlViewerButtonState State { get; set; }
    }

    /// <summary>Raised before the output is written (one page in the stand-in).</summary>
    public class AutoDefineNewPageEventArgs : EventArgs
    {
    }

    /// <summary>Raised before each data row is written.</summary>
    public class AutoDefineNewLineEventArgs : EventArgs
    {
    }

    public class PrintJobInfoEventArgs : EventArgs
    {
    }
}
