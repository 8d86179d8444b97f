namespace Calmeto
{
    partial class verlogDLL_statistic
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public delegate void DllEventHandler(object sender, ClsDllEventArgs e);

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // verlogDLL_statistic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            // Function name
            this.DllName = "verlogDLL_statistic";

            this.Load += new System.EventHandler(this.verlogDLL_statistic_Load);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
