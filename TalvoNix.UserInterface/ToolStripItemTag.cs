using System;
using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
    /// <summary>
    /// This type or extension class allows a ToolStrip to track visibility and an associated tag
    /// that can be used to save specific properties or attributes about a ToolStrip.
    /// </summary>
    [Serializable()]
    public class ToolStripItemTag
    {
        /// <summary>
        /// Visibility is stored apart from ToolStripItem.Visible, because that getter reports false
        /// whenever the item is not actually shown, for example when its parent is hidden.
        /// </summary>
        bool mVisible;
        object mTag;

        /// <summary>
        /// By default the item is visible and carries no tag.
        /// </summary>
        public ToolStripItemTag() : this(true, null)
        {
        }

        public ToolStripItemTag(bool visible, object tag)
        {
            mVisible = visible;
            mTag = tag;
        }

        public bool Visible
        {
            get
            { 
                return mVisible;
            }
            set 
            { 
                mVisible = value;
            }
        }

        public object Tag
        {
            get 
            { 
                return mTag;
            }
            set 
            { 
                 mTag = value;
            }
        }
    }

    /// <summary>
    /// This ToolStripItem extension class allows a ToolStrip to track visibility and an associated tag
    /// that can be used to save specific properties or attributes about a ToolStrip.
    /// </summary>
    public static class ToolStripItemExtensions
    {
        public static object GetTag(this ToolStripItem c)
        {
            if (c == null)
                return null;

            // A Tag of any other type yields null, not the raw object.
            if (!(c.Tag is ToolStripItemTag))
                return null;

            return ((ToolStripItemTag)c.Tag).Tag;
        }

        public static void SetTag(this ToolStripItem c, object value)
        {
            if (c != null)
            {
                ToolStripItemTag t = c.Tag as ToolStripItemTag;
                if (t != null)
                {
                    t.Tag = value;
                }
                else
                {
                    // The current visibility is captured. Any Tag that is not a ToolStripItemTag
                    // is overwritten.
                    c.Tag = new ToolStripItemTag(c.Available, value);
                }
            }
        }

        public static bool IsVisible(this ToolStripItem c)
        {
            if (c != null)
            {
                if (c.Visible)
                    return true;
                else
                {
                    // The item is not displayed right now, so fall back to the visibility last set
                    // through SetVisible or SetTag.
                    if (c.Tag is ToolStripItemTag)
                    {
                        return ((ToolStripItemTag)c.Tag).Visible;
                    }

                }
            }

            // A null item is never visible.
            return false;
        }

        public static void SetVisible(this ToolStripItem c, bool value)
        {
            if (c != null)
            {
                ToolStripItemTag t = c.Tag as ToolStripItemTag;
                if (t != null)
                {
                    // Both the stored flag and the live property are set, so IsVisible stays true
                    // for an item hidden only by its parent.
                    t.Visible = value;
                }
                else
                {
                    c.Tag = new ToolStripItemTag(value, null);
                }
                c.Visible = value;
            }
        }
    }
}
