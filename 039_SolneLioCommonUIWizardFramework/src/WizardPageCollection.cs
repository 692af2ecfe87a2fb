/*
 * A typed list of IWizardPageControl pages is built on CollectionBase and raises PageAdded and
 * PageRemoved so that listeners can track its contents. Add, AddRange and Insert each raise
 * PageAdded once for every page they add. Remove raises PageRemoved only when the page was
 * present. Replacing a page through the indexer raises neither event.
 */
using System;

namespace SolneLio.Common.UI.WizardFramework
{
    public class WizardPageCollection : System.Collections.CollectionBase
    {
        public WizardPageCollection()
        {
        }

        public IWizardPageControl this[ int index ]
        {
            get
            {
                // Because of the "as" cast, an element that isn't an IWizardPageControl reads as
                // null rather than throwing.
                return List[ index ] as IWizardPageControl;
            }
            set
            {
                List[ index ] = value;
            }
        }

        public int Add( IWizardPageControl page )
        {
            // List.Add runs CollectionBase's insert hooks and returns the new index, which is also
            // the method's return value.
            int arrayIndex=List.Add( page );
            if( arrayIndex >= 0 )
            {
                OnPageAdded( page );
            }
            return arrayIndex;
        }

        public void AddRange(System.Collections.ICollection collection)
        {
            // InnerList skips CollectionBase's insert hooks. PageAdded fires once per element, in
            // the collection's order, after the whole batch is already in the list.
            InnerList.AddRange(collection);
        
            foreach(IWizardPageControl page in collection)
            {
                OnPageAdded( page );
            }
        }

        public int IndexOf( IWizardPageControl page )
        {
            return List.IndexOf( page );
        }
        
        public void Insert( int index, IWizardPageControl page )
        {
            // An out-of-range index throws here, before PageAdded is raised.
            List.Insert( index, page );
            OnPageAdded( page );
        }

        
        public void Remove( IWizardPageControl page )
        {
            // Duplicates are allowed, and List.Remove takes out only the first match, so a page
            // added twice stays listed after one Remove.
            if( Contains( page ) )
            {
                List.Remove( page );
                OnPageRemoved( page );
            }
        }

        public bool Contains( IWizardPageControl page )
        {
            return List.Contains( page );
        }

        public event PageAddedEvent PageAdded;

        protected virtual void OnPageAdded(IWizardPageControl page)
        {
            if(PageAdded != null)
            {
                PageAdded( this, new WizardPageCollectionEventArgs( page ) );
            }
        }

        public event PageRemovedEvent PageRemoved;

        protected virtual void OnPageRemoved(IWizardPageControl page)
        {
            if(PageRemoved != null)
            {
                PageRemoved( this, new WizardPageCollectionEventArgs( page ) );
            }
        }

    }
    
    public class WizardPageCollectionEventArgs : System.EventArgs
    {
        private IWizardPageControl page;

        public WizardPageCollectionEventArgs(IWizardPageControl page)
        {
            this.page = page;
        }

        /// <summary>
        /// With this constructor, Page stays null.
        /// </summary>
        public WizardPageCollectionEventArgs()
        {
        }

        public IWizardPageControl Page
        {
            get
            {
                return page;
            }
        }
    }

}
