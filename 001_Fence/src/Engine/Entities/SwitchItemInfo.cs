using System.Collections.Generic;

namespace Fence.Engine.Entities
{
    /// <summary>
    /// A node of the tree of filter switches. A leaf holds its own checked flag (checked means
    /// blocked); a node with kids takes its state from them: On when all are On, Off when all are
    /// Off, Unset otherwise.
    /// </summary>
    public class SwitchItemInfo
    {
        private int _id;
        private string _title;
        private string _description;
        private SwitchItemType _itemType;
        private bool _isEditable;
        private bool _isChecked;
        private SwitchState _initialState = SwitchState.Off;
        private SwitchItemInfo _parent;
        private List<SwitchItemInfo> _kids = new List<SwitchItemInfo>();

        /// <summary>
        /// A top-level item: its own parent, so Parent is never null (SwitchItem reads
        /// Parent.Equals for every item it shows).
        /// </summary>
        public SwitchItemInfo(SwitchItemType itemType, string title, string description)
            : this(itemType, 0, title, description, null)
        {
        }

        /// <summary>
        /// The item is not added to parent.Kids; the caller does that. A null parent makes the
        /// item its own parent.
        /// </summary>
        public SwitchItemInfo(SwitchItemType itemType, int id, string title, string description, SwitchItemInfo parent)
        {
            _itemType = itemType;
            _id = id;
            _title = title;
            _description = description;
            _parent = parent ?? this;
        }

        public SwitchItemInfo(int id, string title, SwitchItemInfo parent)
            : this(id, title, string.Empty, parent)
        {
        }

        /// <summary>
        /// ItemType keeps its default value; callers that need another type set it afterwards.
        /// </summary>
        public SwitchItemInfo(int id, string title, string description, SwitchItemInfo parent)
            : this(default(SwitchItemType), id, title, description, parent)
        {
        }

        public int Id
        {
            get { return _id; }
        }

        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public SwitchItemType ItemType
        {
            get { return _itemType; }
            set { _itemType = value; }
        }

        public bool IsEditable
        {
            get { return _isEditable; }
            set { _isEditable = value; }
        }

        public SwitchItemInfo Parent
        {
            get { return _parent; }
        }

        /// <summary>
        /// Never null; an empty list marks a leaf.
        /// </summary>
        public List<SwitchItemInfo> Kids
        {
            get { return _kids; }
        }

        public virtual bool IsChecked
        {
            get { return State == SwitchState.On; }
        }

        public virtual SwitchState State
        {
            get
            {
                if (_kids.Count == 0)
                {
                    return _isChecked ? SwitchState.On : SwitchState.Off;
                }

                bool hasOn = false;
                bool hasOff = false;
                foreach (SwitchItemInfo kid in _kids)
                {
                    SwitchState state = kid.State;
                    if (state == SwitchState.Unset)
                    {
                        return SwitchState.Unset;
                    }
                    if (state == SwitchState.On)
                    {
                        hasOn = true;
                    }
                    else
                    {
                        hasOff = true;
                    }
                }

                if (hasOn && hasOff)
                {
                    return SwitchState.Unset;
                }
                return hasOn ? SwitchState.On : SwitchState.Off;
            }
        }

        /// <summary>
        /// A leaf has changed when its state differs from the one SaveInitialState recorded; a
        /// node has changed when any of its kids has, so a node whose kids were swapped around
        /// without changing its own state is still saved.
        /// </summary>
        public virtual bool SwitchChanged
        {
            get
            {
                if (_kids.Count == 0)
                {
                    return State != _initialState;
                }
                return _kids.Exists(kid => kid.SwitchChanged);
            }
        }

        /// <summary>
        /// True when a checked leaf lies under this item, or this item is a checked leaf.
        /// </summary>
        public bool HaveCheckedKids
        {
            get
            {
                if (_kids.Count == 0)
                {
                    return IsChecked;
                }
                return _kids.Exists(kid => kid.HaveCheckedKids);
            }
        }

        /// <summary>
        /// True when an unchecked leaf lies under this item, or this item is an unchecked leaf.
        /// </summary>
        public bool HaveUncheckedKids
        {
            get
            {
                if (_kids.Count == 0)
                {
                    return !IsChecked;
                }
                return _kids.Exists(kid => kid.HaveUncheckedKids);
            }
        }

        /// <summary>
        /// Sets this item's own flag only; the state of an item with kids still follows the kids.
        /// </summary>
        public virtual void Check(bool isChecked)
        {
            _isChecked = isChecked;
        }

        /// <summary>
        /// Sets this item and every item under it.
        /// </summary>
        public virtual void CheckWithKids(bool isChecked)
        {
            _isChecked = isChecked;
            foreach (SwitchItemInfo kid in _kids)
            {
                kid.CheckWithKids(isChecked);
            }
        }

        /// <summary>
        /// Records the current state as the saved one. Kids keep their own records, so a node's
        /// changed kids can still be saved after the node itself is recorded.
        /// </summary>
        public void SaveInitialState()
        {
            _initialState = State;
        }

        /// <summary>
        /// Depth-first search of this item and everything under it; null when no item has the id.
        /// </summary>
        public SwitchItemInfo FindById(int id)
        {
            if (_id == id)
            {
                return this;
            }
            foreach (SwitchItemInfo kid in _kids)
            {
                SwitchItemInfo found = kid.FindById(id);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        /// <summary>
        /// Deep copy under the given parent (null for a top-level copy). The kids are cloned
        /// through their own Clone, so derived items copy themselves.
        /// </summary>
        public virtual object Clone(SwitchItemInfo parent)
        {
            SwitchItemInfo clone = new SwitchItemInfo(_itemType, _id, _title, _description, parent);
            clone._isEditable = _isEditable;
            clone._isChecked = _isChecked;
            clone._initialState = _initialState;
            foreach (SwitchItemInfo kid in _kids)
            {
                clone._kids.Add((SwitchItemInfo)kid.Clone(clone));
            }
            return clone;
        }
    }
}
