/*
 * Shows rows of registration name and checksum and turns each click on View, Update or Delete into
 * a parameterless event. The events carry no arguments, so a handler reads the selection back
 * through SelectedItems, SelectedItemsCount or SelectedRegistrationName. The owner fills the list
 * by calling ClearList and then AddRegistration once per row.
 */
using System;
using System.Windows.Forms;

namespace Obrefen.EIPDDK.WebServiceUis
{
    /// <summary>
    /// The registrations of a device, each with its name and checksum, and the View, Update and
    /// Delete buttons that act on the selection.
    /// </summary>
    public partial class RegistrationList : UserControl
    {
        public event VoidEvent RegistrationViewClick;
        public event VoidEvent RegistrationUpdateClick;
        public event VoidEvent RegistrationDeleteClick;

        private bool bButtonsVisible = true;

        public RegistrationList()
        {
            InitializeComponent();
        }

        public bool ButtonsVisible
        {
            get
            {
                return bButtonsVisible;
            }
            set
            {
                // The flag is stored and applied to all three buttons together, so the getter
                // returns the last value set rather than reading any button's own Visible.
                bButtonsVisible = value;
                btnView.Visible = value;
                btnUpdate.Visible = value;
                btnDelete.Visible = value;
            }
        }

        public ListView.SelectedListViewItemCollection SelectedItems
        {
            get
            {
                return lvRegistrations.SelectedItems;
            }
        }

        public int SelectedItemsCount
        {
            get
            {
                return lvRegistrations.SelectedItems.Count;
            }
        }

        public string SelectedRegistrationName
        {
            get
            {
                // With nothing selected this returns the empty string instead of failing on index
                // 0. With several rows selected, only the name column of the first one is
                // returned.
                if (lvRegistrations.SelectedItems.Count == 0)
                {
                    return "";
                }
                return lvRegistrations.SelectedItems[0].SubItems[0].Text;
            }
        }

        public void ClearList()
        {
            lvRegistrations.Items.Clear();
        }

        public void AddRegistration(string Name, string CheckSum)
        {
            // Name becomes the first column, which SelectedRegistrationName reads, and CheckSum
            // becomes the second. Rows are only appended, with no check for a repeated name, so
            // the owner calls ClearList before refilling.
            lvRegistrations.Items.Add(new ListViewItem(new string[] { Name, CheckSum }));
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            // The null check skips the raise when no handler is attached.
            if (RegistrationViewClick != null)
            {
                RegistrationViewClick();
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (RegistrationUpdateClick != null)
            {
                RegistrationUpdateClick();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (RegistrationDeleteClick != null)
            {
                RegistrationDeleteClick();
            }
        }
    }
}
