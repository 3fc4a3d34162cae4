namespace SteelBm
{
    public partial class SteelBm
    {
        /// <summary>
        /// The window the design search runs its checks on, never shown: built as the main window
        /// is, but without recording its state in the redo file, which holds the main window's.
        /// </summary>
        internal SteelBm(Design search)
        {
            InitializeComponent();
        }
    }
}
