// Plain stand-in for the List & Label 23 report renderer (a renderer is not rebuilt): its error types.
// ListLabelException is what the report classes catch; the stand-in throws it only when the project file is
// missing or the output file cannot be written. LL_User_Aborted_Exception stands for a user cancel; nothing in
// the stand-in cancels, so it is never thrown.
using System;

namespace combit.ListLabel23
{
    public class ListLabelException : Exception
    {
        public ListLabelException(string message) : base(message) { }

        public ListLabelException(string message, Exception innerException) : base(message, innerException) { }
    }

    public class LL_User_Aborted_Exception : ListLabelException
    {
        public LL_User_Aborted_Exception() : base("The print job was cancelled by the user.") { }
    }
}
