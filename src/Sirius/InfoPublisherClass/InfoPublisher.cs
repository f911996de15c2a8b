/*
 * Static entry point that shows the ReadMe dialog modally and holds the flags it shares with the
 * form: AlreadyAccepted is read at form load, and OKpressed is written by its buttons.
 */
using System.IO;
using System.Windows.Forms;

namespace Sirius.InfoPublisherClass
{
    public static class InfoPublisher
    {
        static InfoPublisherForm InfoForm;
        internal static bool OKpressed;
        public static bool AlreadyAccepted;

        /// <summary>
        /// Show Info (.rtf file)
        /// </summary>
        /// <param name="Path">Path of .rtf file</param>
        public static void show(string Path, bool AlreadyRead)
        {
            // Must be set before ShowDialog, because the form's Load handler reads it.
            AlreadyAccepted = AlreadyRead;
            InfoForm = new InfoPublisherForm();
            InfoForm.LoadFile(Path);
            InfoForm.SetRtfBoxReadOnly(true);
            InfoForm.ShowDialog();
        }
        public static void close()
        {
            if (InfoForm != null) InfoForm.Close();
        }
    }
}
