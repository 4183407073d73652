/*
 * Orders ListView items by one column, ascending or descending, for use as a list view's sorter.
 * If the column header's Tag is a string, it names a public property or field, read by reflection
 * from each item's Tag object, and those values decide the order. If that lookup cannot be made,
 * throws, or yields a value that is not IComparable, the comparer falls back to comparing the
 * column's subitem text. Column and Order can be changed between sorts on the same instance.
 */
namespace JcControl {
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    
    public class ListViewItemComparer : IComparer {
        
        /// <summary>
        /// Index into both the list view's Columns and each item's SubItems; -1 makes Compare
        /// return -1 for every pair.
        /// </summary>
        private int _column;
        
        private SortOrder _order;
        
        private ListView _listView;
        
        /// <summary>
        /// Defaults to the first column, ascending, with no list view set.
        /// </summary>
        public ListViewItemComparer() {
            this._column = 0;
            this._order = SortOrder.Ascending;
        }
        
        /// <summary>
        /// The listView is read by Compare for column tags; the parameterless constructor
        /// leaves it null, and Compare then reads them from the items' own list view.
        /// </summary>
        public ListViewItemComparer(int column, SortOrder order, ListView listView) {
            this._column = column;
            this._order = order;
            this._listView = listView;
        }
        
        public int Column {
            get {
                return this._column;
            }
            set {
                this._column = value;
            }
        }
        
        public SortOrder Order {
            get {
                return this._order;
            }
            set {
                this._order = value;
            }
        }
        
        /// <summary>
        /// Also returns -1 whenever Order is neither Ascending nor Descending, in every branch
        /// below.
        /// </summary>
        public int Compare(object x, object y) {
            if (((this._column == -1) 
                        || ((x == null) | (y == null)))) {
                return -1;
            }
            ListViewItem lviX = ((ListViewItem)(x));
            ListViewItem lviY = ((ListViewItem)(y));
            // A non-string Tag gives null here, which skips reflection. For example, a column Tag
            // of "Size" reads each item Tag's Size member.
            string fieldNameOrPropName = ((this._listView ?? lviX.ListView).Columns[this._column].Tag as string);
            // Reflection is tried only when both item tags are non-null, have the same runtime
            // type, and the member name is non-empty.
            if ((((lviX.Tag != null) 
                        && ((lviY.Tag != null) 
                        && ((Object.ReferenceEquals(lviX.Tag.GetType(), lviY.Tag.GetType()) == true) 
                        && (string.IsNullOrEmpty(fieldNameOrPropName) != true)))))) {
                // A public instance property is tried first; any exception, such as a missing
                // property, is swallowed so the field lookup runs next.
                try {
                    System.Type type = lviX.Tag.GetType();
                    object objx = type.InvokeMember(fieldNameOrPropName, (System.Reflection.BindingFlags.Public
                                    | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)), null, lviX.Tag, new object[] {
                            });
                    object objy = type.InvokeMember(fieldNameOrPropName, (System.Reflection.BindingFlags.Public
                                    | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty)), null, lviY.Tag, new object[] {
                            });
                    // Descending swaps the operands: values 3 and 5 give 5.CompareTo(3), which is
                    // positive, so 3 sorts after 5.
                    if ((objx is IComparable)) {
                        if ((this._order == SortOrder.Ascending)) {
                            return ((objx as IComparable).CompareTo((objy as IComparable)));
                        }
                        else if ((this._order == SortOrder.Descending)) {
                            return ((objy as IComparable).CompareTo((objx as IComparable)));
                        }
                        else {
                            return -1;
                        }
                    }
                }
                catch {
                }
                // Same lookup on public instance fields. A property value that was read but is not
                // IComparable also ends up here.
                try {
                    System.Type type = lviX.Tag.GetType();
                    object objx = type.InvokeMember(fieldNameOrPropName, (System.Reflection.BindingFlags.Public
                                    | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetField)), null, lviX.Tag, new object[] {
                            });
                    object objy = type.InvokeMember(fieldNameOrPropName, (System.Reflection.BindingFlags.Public
                                    | (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetField)), null, lviY.Tag, new object[] {
                            });
                    if ((objx is IComparable)) {
                        if ((this._order == SortOrder.Ascending)) {
                            return ((objx as IComparable).CompareTo((objy as IComparable)));
                        }
                        else if ((this._order == SortOrder.Descending)) {
                            return ((objy as IComparable).CompareTo((objx as IComparable)));
                        }
                        else {
                            return -1;
                        }
                    }
                }
                catch {
                }
            }
            // The fallback compares subitem text, not numbers, so "10" sorts before "9". It runs
            // outside any try block.
            if ((this._order == SortOrder.Ascending)) {
                return String.Compare(lviX.SubItems[this._column].Text, lviY.SubItems[this._column].Text);
            }
            else if ((this._order == SortOrder.Descending)) {
                return String.Compare(lviY.SubItems[this._column].Text, lviX.SubItems[this._column].Text);
            }
            else {
                return -1;
            }
        }
    }
}
