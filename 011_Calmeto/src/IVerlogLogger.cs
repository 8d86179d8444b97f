namespace Calmeto
{
    /// <summary>
    /// Three numbered log levels plus an error channel that always writes, whatever level is set.
    /// </summary>
    public interface IVerlogLogger
    {
        #region Methods
        /// <summary>
        /// Log Level 1
        /// </summary>
        /// <param name="str_">Text to store in the logfile</param>
        /// <param name="component_">empty "" or the message comes from a component (for example code generation)</param>
        void LOG_1(string str_, string component_);
        /// <summary>
        /// Log Level 2
        /// </summary>
        /// <param name="str_">Text to store in the logfile</param>
        /// <param name="component_">empty "" or the message comes from a component (for example code generation)</param>
        void LOG_2(string str_, string component_);
        /// <summary>
        /// Log Level 3
        /// </summary>
        /// <param name="str_">Text to store in the logfile</param>
        /// <param name="component_">empty "" or the message comes from a component (for example code generation)</param>
        void LOG_3(string str_, string component_);
        /// <summary>
        /// write error messages to the logfile in any case
        /// </summary>
        /// <param name="str_">Text to store in the logfile</param>
        /// <param name="component_">empty "" or the message comes from a component (for example code generation)</param>
        void LOG_ERR(string str_, string component_);
        
        #endregion
    }
}
