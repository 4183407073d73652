/*
 * Builds a three-column Details list view of four sample files and shows it in a form; each item
 * carries its FileRow in Tag for the comparer to read. Column clicks update two captured locals,
 * the last sorted column and its order, then install a new ListViewItemComparer for that column
 * and order and re-sort. Only the first two columns' Tags name FileRow members; the Name column
 * has no Tag.
 */
namespace JcControl.Example {
    using System;
    using System.Windows.Forms;
    
    /// <summary>
    /// One row's data: the first column sorts by Size, the second by Kind.
    /// </summary>
    public class FileRow {
        
        public string Kind;
        
        public long Size { get; set; }
    }
    
    /// <summary>
    /// Opens a Details ListView; a click on a column header sorts by that column, a second click reverses it.
    /// </summary>
    public static class Program {
        
        [STAThread]
        public static void Main() {
            ListView listView = new ListView();
            listView.Dock = DockStyle.Fill;
            listView.View = View.Details;
            // The Tag names the FileRow property the comparer reads from each item's Tag, so 900
            // sorts before 52000 by value, where comparing the digits as text would put 52000
            // first.
            listView.Columns.Add("Size", 80).Tag = "Size";
            listView.Columns.Add("Kind", 80).Tag = "Kind";
            listView.Columns.Add("Name", 120);
            AddRow(listView, "song.mp3", new FileRow { Kind = "audio", Size = 4200000 });
            AddRow(listView, "notes.txt", new FileRow { Kind = "text", Size = 900 });
            AddRow(listView, "clip.wav", new FileRow { Kind = "audio", Size = 52000 });
            AddRow(listView, "cover.png", new FileRow { Kind = "image", Size = 310000 });
            // -1 matches no real column, so the first click on any column, column 0 included,
            // starts ascending.
            int sortedColumn = -1;
            SortOrder order = SortOrder.None;
            listView.ColumnClick += (sender, e) => {
                // Only a repeat click on an ascending column flips to descending: Size, Size, Size
                // gives Ascending, Descending, Ascending, and a click on Kind after that starts
                // again at Ascending.
                order = ((e.Column == sortedColumn) && (order == SortOrder.Ascending)) ? SortOrder.Descending : SortOrder.Ascending;
                sortedColumn = e.Column;
                listView.ListViewItemSorter = new ListViewItemComparer(e.Column, order, listView);
                listView.Sort();
            };
            Form form = new Form();
            form.Text = "JcControl example";
            form.Controls.Add(listView);
            Application.Run(form);
        }
        
        private static void AddRow(ListView listView, string name, FileRow row) {
            ListViewItem item = new ListViewItem(new string[] { row.Size.ToString(), row.Kind, name });
            // The FileRow goes in Tag because the comparer looks up the column Tag's member name
            // on this object.
            item.Tag = row;
            listView.Items.Add(item);
        }
    }
}
