using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace TalvoNix.UserInterface
{
    /// <summary>
    /// Keeps one rectangular block of cells for a GridViewEx. X is a visible column index and Y a
    /// row handle, with the new-item row mapped to RowCount - 1. The block follows focus changes
    /// and mouse drags, and it is painted through RowCellStyle.
    /// </summary>
    public class BlockSelector
    {
        #region Public Methods

        /// <summary>
        /// The block exists before any handler is attached, and every change to its size repaints
        /// the affected cells.
        /// </summary>
        public BlockSelector(GridViewEx view)
        {
            mBlock = new Block();
            mBlock.SizeChanged += HandleBlockSizeChanged;
            mView = view;
            mView.FocusedColumnChanged += HandleFocusedColumnChanged;
            mView.FocusedRowChanged += HandleFocusedRowChanged;
            mView.MouseMove += HandleMouseMove;
            mView.MouseDown += HandleMouseDown;
            mView.RowCellStyle += HandleRowCellStyle;
        }

        public void InvalidateBlockCells(Block block)
        {
            if (mView != null && !block.IsEmpty)
            {
                int minX = block.MinX;
                // The far corner is whichever end is not the minimum. For example, X1 = 5 and X2 =
                // 2 give minX 2 and maxX 5.
                int maxX = minX == block.X1 ? block.X2 : block.X1;

                int minY = block.MinY;
                int maxY = minY == block.Y1 ? block.Y2 : block.Y1;

                // Both ends are inclusive. Only the block's own cells are refreshed, not the whole
                // grid.
                for (int i = minX; i <= maxX; i++)
                {
                    GridColumn column = mView.GetVisibleColumn(i);

                    for (int j = minY; j <= maxY; j++)
                    {
                        mView.RefreshRowCell(j, column);
                    }
                }
            }
        }

        /// <summary>
        /// Only one view under the same GridControlEx keeps a block. The blocks in every other view
        /// are cleared, and mBlockSelectView records this view only while its block is non-empty.
        /// </summary>
        public void ClearOtherBlocks()
        {
            // Clear all other grid block selectors
            foreach (GridViewEx view in mView.GridControlEx.Views)
            {
                if (view != mView)
                {
                    view.BlockSelector.Block.Clear();
                }
            }

            if (mBlock.IsEmpty && mView.GridControlEx.mBlockSelectView == mView)
            {
                //
                //  block is now empty, view is no longer selected view if it was
                //
                mView.GridControlEx.mBlockSelectView = null;
            }
            else if (!mBlock.IsEmpty)
            {
                //
                //  block is not empty, set view as selected
                //
                mView.GridControlEx.mBlockSelectView = mView;
            }
        }

        /// <summary>
        /// This gets called when a CTRL-A keystroke is detected.
        /// </summary>
        public void SelectAll()
        {
            // With no data rows, the last row index passed is -1.
            mBlock.SetNewBlock(0, mView.VisibleColumns.Count - 1, 0, mView.DataRowCount - 1);
        }

        #endregion

        #region Public Properties

        public bool IsLastRowCellStyleActive { get; set; }

        public Block Block => mBlock;

        public GridView View => mView;

        internal bool Enabled
        {
            get
            {
                return mEnabled;
            }
            set
            {
                mEnabled = value;
                // IsLastRowCellStyleActive is reset so a value left by the last painted cell does
                // not survive enabling or disabling.
                IsLastRowCellStyleActive = false;
            }
        }
        
        /// <summary>
        /// Every event handler checks this, so nothing changes before the view is initialized.
        /// </summary>
        public bool Active => mEnabled && mView.IsInitialized;

        #endregion

        #region Public Methods

        public List<string[]> GetColumns() 
        {
            return mView.GetBlockColumns(mBlock.X1, mBlock.X2);
        }

        public ArrayList GetRows()
        {
            return mView.GetBlockRows(mBlock.Y1, mBlock.Y2);
        }

        #endregion

        #region Private Methods

        //
        //  Whenever the size of the selector changes we need to redraw the 
        //  cells in the old selection (i.e. "un-do" selections that are going away), 
        //  and redraw the new cell selection.
        //
        private void HandleBlockSizeChanged(Block oldBlock, Block newBlock)
        {
            // The old block is repainted first so cells leaving the selection lose their
            // highlight, and then the new block is drawn.
            InvalidateBlockCells(oldBlock);
            InvalidateBlockCells(newBlock);
            // trigger event revaluation for the block selection
            mView.GridControlEx?.OnFocusedCellChanged(mView);
        }

        public void UpdateBlock()
        {
            // With no focused column, x is -1.
            int x = mView.FocusedColumn == null ? -1 : mView.FocusedColumn.VisibleIndex;
            int y = mView.IsNewItemRow(mView.FocusedRowHandle) ? mView.RowCount - 1 : mView.FocusedRowHandle;
            // Shift alone keeps the anchor (X1, Y1) and moves the far corner. Any other key state
            // collapses the block to the focused cell.
            if (Control.ModifierKeys == Keys.Shift)
            {
                mBlock.SetNewBlock(mBlock.X1, x, mBlock.Y1, y);
            }
            else
            {
                mBlock.SetNewBlock(x, x, y, y);
            }
        }

        private void HandleFocusedColumnChanged(object sender, EventArgs e)
        {
            if (Active)
            {
                // While a button is down, focus changes only move the block if a drag may start.
                // Clicking inside an existing block therefore leaves that block as it is.
                if (Control.MouseButtons == 0 || mCanDragSelect)
                {
                    UpdateBlock();
                }
            }
        }

        private void HandleFocusedRowChanged(object sender, EventArgs e)
        {
            if (Active)
            {
                if (Control.MouseButtons == 0 || mCanDragSelect)
                {
                    UpdateBlock();
                }
            }
        }

        private void HandleMouseMove(object sender, MouseEventArgs e)
        {
            if (Active)
            {
                HandleMouse(sender, e, false);
            }
        }

        private void HandleMouseDown(object sender, MouseEventArgs e)
        {
            if (Active)
            {
                HandleMouse(sender, e, true);
            }
        }

        private void HandleMouse(object sender, MouseEventArgs e, bool down)
        {
            GridHitInfo hitInfo = mView.CalcHitInfo(new Point(e.X, e.Y));
            if (hitInfo.HitTest == GridHitTest.RowIndicator)
            {
                hitInfo = mView.CalcHitInfo(new Point(e.X, e.Y - 2));
            }
            // Hits on a row edge never start or extend a block.
            if (hitInfo.InRowCell && hitInfo.HitTest != GridHitTest.RowEdge)
            {
                //
                //  Currently hovering over a cell - determine whether we are hovering over a cell
                //  that we can select for extending the block selector
                //
                int x = hitInfo.Column.VisibleIndex;
                int y = mView.IsNewItemRow(hitInfo.RowHandle) ? mView.RowCount - 1 : hitInfo.RowHandle;
                if (e.Button == MouseButtons.None)
                {
                    //
                    //  Nothing down - are we over a cell that we can use for a selection anchor?
                    //  If we are in the block then we can't use that cell for selection
                    //
                    mCanDragSelect = !mBlock.Contains(x, y);
                }
                else if (e.Button == MouseButtons.Left && mCanDragSelect)

                {
                    // A mouse-down with Shift falls through to the extend branch, so it grows the
                    // block from its anchor.
                    if (down && Control.ModifierKeys != Keys.Shift)
                    {
                        //
                        // The mouse just went down - we can use this cell as the cell
                        // we can drag a selection from
                        //
                        mCanDragSelect = false;
                        // Setting FocusedColumn raises FocusedColumnChanged. mCanDragSelect is
                        // false at that point, so the handler skips UpdateBlock and the block is
                        // set below instead.
                        mView.FocusedColumn = hitInfo.Column;
                        mCanDragSelect = true;

                        //
                        //  Set the selector block to one cell
                        //
                        mBlock.SetNewBlock(x, x, y, y);
                    }
                    else
                    {
                        //
                        //  Mouse still down - include this cell in the selector block
                        //
                        mBlock.SetNewBlock(mBlock.X1, x, mBlock.Y1, y);
                    }

                    //
                    //  When we get a mouse action in a view we clear all the selectors in the 
                    //  other grids - this will trigger their formatting clearing.
                    //
                    ClearOtherBlocks();
                }
                // The cursor shows whether a drag can start over this cell.
                mView.GridControl.Cursor = mCanDragSelect ? mView.GridControlEx.Block : mView.GridControlEx.MoveBlock;
            }
            else
            {
                //
                //  Currently not hovering over a cell - if the left mouse button is up 
                //  (i.e. we are not dragging) then clear 
                //
                if (e.Button == MouseButtons.None)
                {
                    mCanDragSelect = false;
                    mView.GridControl.Cursor = Cursors.Default;
                }
            }
        }

        //
        //  RowCellStyle is used to paint the cells that are inside the block.
        //  Note - unlike HandleMouse and everything else, drag selection is not dependant
        //  on the grid's focused control, where here in HandleRowCellStyle the IsFocused property
        //  chooses between the selected and the hidden selection appearance.
        //
        private void HandleRowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (Active)
            {
                int rowIndex = mView.IsNewItemRow(e.RowHandle) ? mView.RowCount - 1 : e.RowHandle;
                // This holds the result for the cell painted most recently.
                IsLastRowCellStyleActive = mBlock.Contains(e.Column.VisibleIndex, rowIndex);
                if (IsLastRowCellStyleActive)
                {
                    e.CombineAppearance(mView.GridControl.IsFocused ? mView.PaintAppearance.SelectedRow :
                                                                      mView.PaintAppearance.HideSelectionRow);
                }
                else
                {
				    // Cells outside the block get the plain row appearance, which clears any
				    // highlight left from an earlier block.
				    e.CombineAppearance(mView.PaintAppearance.Row);
                }
            }
        }

        #endregion

        #region Member Variables

        private GridViewEx mView;
        private Block mBlock;
        private bool mEnabled;
        private bool mCanDragSelect;

        #endregion
    }
}
