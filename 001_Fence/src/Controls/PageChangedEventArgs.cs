/*
 * Event data holding a page number for a page-change notification; the value is fixed at
 * construction and exposed read-only.
 */
namespace Fence.Controls
{
    using System;

    public class PageChangedEventArgs : EventArgs
    {
        protected int _pageNumber;

        public PageChangedEventArgs(int PageNumber)
        {
            this._pageNumber = PageNumber;
        }

        public virtual int PageNumber
        {
            get
            {
                return this._pageNumber;
            }
        }
    }
}
