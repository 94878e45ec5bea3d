/*
 * Loads the notes file into the text box when the form is created, and the closing handler writes
 * the whole text back, replacing the file.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace VelriNor
{
    /// <summary>
    /// My Notes: the user's notes, kept between runs in Notes.txt in the data folder.
    /// </summary>
    public partial class NotesPad : Form
    {
        string NotesFile = Path.Combine(new DBF().Folder(), "Notes.txt");

        public NotesPad()
        {
            InitializeComponent();
            if (File.Exists(NotesFile))
                TBNotes.Text = File.ReadAllText(NotesFile);
            // Puts the caret after the last character, with nothing selected.
            TBNotes.Select(TBNotes.Text.Length, 0);
        }

        private void BTClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void NotesPad_FormClosing(object sender, FormClosingEventArgs e)
        {
            // WriteAllText throws if the folder is missing.
            Directory.CreateDirectory(Path.GetDirectoryName(NotesFile));
            File.WriteAllText(NotesFile, TBNotes.Text);
        }
    }
}
