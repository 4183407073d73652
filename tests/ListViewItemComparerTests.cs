/*
 * Tests ListViewItemComparer through real ListView sorts and through direct Compare calls.
 * MakeListView gives the first row text "a" and every later row "b", so each test can make the Tag
 * values disagree with text order and see which one the comparer used. AssertSorts sorts ascending
 * and then descending and checks both results. The last test covers the inputs for which Compare
 * returns -1 whichever item comes first.
 */
namespace JcControl.Tests {
    using System.Linq;
    using System.Windows.Forms;
    using Xunit;
    
    public class ListViewItemComparerTests {
        
        /// <summary>
        /// Number is a property and Field a field, so the two column Tags cover both member kinds
        /// by name.
        /// </summary>
        public class Row {
            
            public string Field;
            
            public int Number { get; set; }
        }
        
        /// <summary>
        /// Adds no members, so a Row and an OtherRow holding the same Number differ only in runtime
        /// type.
        /// </summary>
        public class OtherRow : Row {
        }
        
        // Column 0's Tag names the property, column 1's the field, column 2 has no Tag;
        // each row's text is in all three columns and runs against its Tag's values.
        private static ListView MakeListView(params Row[] tags) {
            ListView listView = new ListView();
            listView.View = View.Details;
            listView.Columns.Add("Number").Tag = "Number";
            listView.Columns.Add("Field").Tag = "Field";
            listView.Columns.Add("Text");
            string text = "a";
            foreach (Row tag in tags) {
                ListViewItem item = new ListViewItem(new string[] { text, text, text });
                item.Tag = tag;
                listView.Items.Add(item);
                // Every row after the first gets "b", so callers pass exactly two rows to keep the
                // texts distinct.
                text = "b";
            }
            listView.CreateControl();
            return listView;
        }
        
        private static void AssertSorts(ListView listView, int column, string first, string second) {
            listView.ListViewItemSorter = new ListViewItemComparer(column, SortOrder.Ascending, listView);
            listView.Sort();
            // Item.Text is column 0's text, "a" or "b", which identifies each row whichever column
            // was sorted.
            Assert.Equal(new[] { first, second }, listView.Items.Cast<ListViewItem>().Select(item => item.Text));
            listView.ListViewItemSorter = new ListViewItemComparer(column, SortOrder.Descending, listView);
            listView.Sort();
            // Descending must give exactly the reverse of the ascending result.
            Assert.Equal(new[] { second, first }, listView.Items.Cast<ListViewItem>().Select(item => item.Text));
        }
        
        [Fact]
        public void SortsByThePropertyTheColumnTagNames() {
            // Row "a" holds 10 and row "b" holds 2, so an ascending sort by Number puts "b" first,
            // the reverse of text order.
            AssertSorts(MakeListView(new Row { Number = 10 }, new Row { Number = 2 }), 0, "b", "a");
            // The parameterless comparer sorts column 0 ascending, through the items' list view.
            ListView listView = MakeListView(new Row { Number = 10 }, new Row { Number = 2 });
            listView.ListViewItemSorter = new ListViewItemComparer();
            listView.Sort();
            Assert.Equal(new[] { "b", "a" }, listView.Items.Cast<ListViewItem>().Select(item => item.Text));
        }
        
        [Fact]
        public void SortsByTheFieldTheColumnTagNames() {
            // "y" comes before "z", so the ascending field sort also puts row "b" first.
            AssertSorts(MakeListView(new Row { Field = "z" }, new Row { Field = "y" }), 1, "b", "a");
        }
        
        [Fact]
        public void SortsByTextWhenTheColumnTagNamesNothingOrTheTagsDifferInType() {
            // Column 2 has no Tag, so the Numbers are ignored and text order "a", "b" holds
            // ascending.
            AssertSorts(MakeListView(new Row { Number = 10 }, new Row { Number = 2 }), 2, "a", "b");
            // OtherRow has Row's Number too, but the Tags must share one exact type.
            AssertSorts(MakeListView(new Row { Number = 10 }, new OtherRow { Number = 2 }), 0, "a", "b");
        }
        
        [Fact]
        public void ReturnsMinusOneBothWaysForNoColumnANullItemAndNoOrder() {
            ListView listView = MakeListView(new Row { Number = 1 }, new Row { Number = 2 });
            ListViewItem a = listView.Items[0];
            ListViewItem b = listView.Items[1];
            // Here and below, each pair of calls expects -1 whichever item comes first, so for a
            // negative column, a null item and SortOrder.None the result does not depend on the
            // items.
            ListViewItemComparer noColumn = new ListViewItemComparer(-1, SortOrder.Ascending, listView);
            Assert.Equal(-1, noColumn.Compare(a, b));
            Assert.Equal(-1, noColumn.Compare(b, a));
            ListViewItemComparer ascending = new ListViewItemComparer(0, SortOrder.Ascending, listView);
            Assert.Equal(-1, ascending.Compare(a, null));
            Assert.Equal(-1, ascending.Compare(null, a));
            // Column 0 goes through the property, column 2 through the text.
            foreach (int column in new[] { 0, 2 }) {
                ListViewItemComparer none = new ListViewItemComparer(column, SortOrder.None, listView);
                Assert.Equal(-1, none.Compare(a, b));
                Assert.Equal(-1, none.Compare(b, a));
            }
        }
    }
}
