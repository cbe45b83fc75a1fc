/*
 * Shows a dialog where the user orders substitute kinds by moving them up and down a list. The
 * constructor wires the two button handlers and fills the list with one colored, captioned item
 * for each passed type. Each handler swaps the selected item with its neighbour, and
 * SubstituteTypes reads the resulting order back out of the list.
 */
using System;
using System.Drawing;
using System.Linq;
using TalvoNix.JobServices;
using TalvoNix.UserInterface;

namespace TalvoNix.QuoteServices.GUI
{
    public class SubstituteRankingDialog : TalvoNix.UserInterface.SubstituteRankingForm
    {
        #region SubstituteListItem Class

        /// <summary>
        /// Pairs a substitute kind with its display text. The color comes from the kind, and
        /// ToString returns the caption so the list shows that text.
        /// </summary>
        private class SubstituteListItem : ColorIndicatorListBoxItem
        {
            #region Properties

            public SubstituteType SubstituteType { get; private set; }
            public string Caption { get; private set; }

            #endregion

            #region Contructor

            public SubstituteListItem(SubstituteType type, string caption)
            {
                this.SubstituteType = type;
                this.Caption = caption;
                // None, or any kind not listed here, leaves Color as the base item has it.
                switch (SubstituteType)
                {
                    case SubstituteType.Awarded:
                        Color = Variation.ColorAwardedSplittableQuote;
                        break;
                    case SubstituteType.Detail:
                        Color = Variation.ColorDetail;
                        break;
                    case SubstituteType.LowestSplittableQuote:
                        Color = Variation.ColorLowestSplittableQuote;
                        break;
                    case SubstituteType.Plug:
                        Color = Variation.ColorPlug;
                        break;
                }
            }

            #endregion

            #region Overrides

            public override string ToString()
            {
                return Caption;
            }

            #endregion
        }

        #endregion

        #region Constructor

        public SubstituteRankingDialog(SubstituteType[] types)
        {
            this.btnDown.Click += new EventHandler(btnDown_Click);
            this.btnUp.Click += new EventHandler(btnUp_Click);
            BuildRankingBox(types);
        }

        #endregion

        #region Properties

        public SubstituteType[] SubstituteTypes
        {
            get
            {
                // The list's current order is the ranking. The cast holds because BuildRankingBox
                // adds only SubstituteListItem objects.
                return this.listRank.Items.Cast<SubstituteListItem>().Select(i => i.SubstituteType).ToArray();
            }
        }

        #endregion

        #region Methods

        private string GetSubstituteTypeCaption(SubstituteType type)
        {
            switch (type)
            {
                case SubstituteType.Detail:
                    return UIContent.CostSourceDetail;
                case SubstituteType.Plug:
                    return UIContent.Plug;
                case SubstituteType.LowestSplittableQuote:
                    return UIContent.SubstituteRankingDialogLowestSplittableQuote;
                case SubstituteType.Awarded:
                    return UIContent.SubstituteRankingDialogAwarded;
                default:
                    // None gets an empty caption.
                    return string.Empty;
            }
        }

        private void BuildRankingBox(SubstituteType[] types)
        {
            foreach (SubstituteType type in types)
            {
                this.listRank.Items.Add(new SubstituteListItem(type, GetSubstituteTypeCaption(type)));
            }
            // Preselects the third entry of the passed order.
            this.listRank.SelectedIndex = 2;
        }
 
        #endregion

        #region Event Handlers

        private void btnUp_Click(object sender, EventArgs e)
        {
            int currentIndex = this.listRank.SelectedIndex;
            // Skips the top item and the no-selection index of -1.
            if (currentIndex > 0)
            {
                object item = this.listRank.Items[currentIndex];
                // Removing the item and reinserting it one slot earlier swaps it with the item
                // above. With [A, B, C] and C selected at 2, C moves to index 1, giving [A, C, B].
                this.listRank.Items.RemoveAt(currentIndex);
                this.listRank.Items.Insert(currentIndex - 1, item);

                // Reselecting the moved item lets repeated clicks keep moving the same entry.
                this.listRank.SelectedIndex = currentIndex - 1;
            }
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            int currentIndex = this.listRank.SelectedIndex;
            // With no selection the index is -1, which this check skips.
            if (currentIndex >= 0 && currentIndex < this.listRank.Items.Count - 1)
            {
                object item = this.listRank.Items[currentIndex];
                this.listRank.Items.RemoveAt(currentIndex);
                this.listRank.Items.Insert(currentIndex + 1, item);

                // With [A, B, C] and A selected at 0, A moves to index 1, giving [B, A, C], and
                // the selection follows A.
                this.listRank.SelectedIndex = currentIndex + 1;
            }
        } 
        
        #endregion
    }
}
