/*
 * A dialog listing errors as rows of message, subcode and detail; Clear empties the list and Add
 * appends one row.
 */
using System;
using System.Windows.Forms;

namespace Obrefen.EIPDDK.WebServiceUis
{
    /// <summary>
    /// Lists the failures of a call made for several registrations.
    /// </summary>
    public partial class MultipleEipExceptionDisplay : Form
    {
        public MultipleEipExceptionDisplay()
        {
            InitializeComponent();
        }

        public void Clear()
        {
            lvErrors.Items.Clear();
        }

        public void Add(string Message, string SubCode, string Detail)
        {
            lvErrors.Items.Add(new ListViewItem(new string[] { Message, SubCode, Detail }));
        }

        /// <summary>
        /// For errors with no SOAP fault data, the subcode and detail cells stay blank.
        /// </summary>
        public void Add(string Message)
        {
            Add(Message, "", "");
        }
    }
}
