/*
 * Grid view whose constructor fixes row behavior and takes its colors from SkinBase. Its message
 * handler reapplies those colors after paint and edit-color messages, so the grid shows current
 * SkinBase values without being restyled by hand.
 */
using System;
using System.Windows.Forms;

namespace LorneTec.Controls
{
    public class DataGridViewEx : DataGridView
    {
        public DataGridViewEx()
        {
            AllowUserToAddRows = false;
            AllowUserToResizeRows = false;
      
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            BackgroundColor = SkinBase.bgColor;
            this.BorderStyle = BorderStyle.None;
            // Header visual styles must be off, or the header back color set below is ignored in
            // favor of the system theme.
            EnableHeadersVisualStyles = false;
            ColumnHeadersHeight = 32;
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            ColumnHeadersDefaultCellStyle.BackColor = SkinBase.headColor;
            ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DefaultCellStyle.SelectionBackColor = SkinBase.selectedColor;
            DefaultCellStyle.SelectionForeColor = SkinBase.selectedForceColor;
            GridColor = SkinBase.cellSplitColor;
            RightToLeft = RightToLeft.No;
            RowHeadersVisible = false;
            RowTemplate.Height = 23;
            UpdateStyles();
        }

        protected override void WndProc(ref   Message  m)
        {
            base.WndProc(ref   m);
            // 0xF is WM_PAINT and 0x133 is WM_CTLCOLOREDIT. After the base class handles either
            // one, the header sizing mode and SkinBase colors are written again, so they match
            // whatever SkinBase holds at that moment.
            if (m.Msg == 0xF || m.Msg == (int)0x133)
            {
                ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                BackgroundColor = SkinBase.bgColor;
                ColumnHeadersDefaultCellStyle.BackColor = SkinBase.headColor;
                DefaultCellStyle.SelectionBackColor = SkinBase.selectedColor;
                DefaultCellStyle.SelectionForeColor = SkinBase.selectedForceColor;
                GridColor = SkinBase.cellSplitColor;
            }
        }
    }
}
