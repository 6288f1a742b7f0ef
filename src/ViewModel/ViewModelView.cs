/*
 * Base for the per-view models, holding two pin flags that raise change notifications. A new
 * instance starts pinned north and not pinned south.
 */
using GalaSoft.MvvmLight;

namespace DockManagerTest.ViewModel
{
    public abstract class ViewModelView : ViewModelBase
    {
        private bool _isPinnedNorth;
        private bool _isPinnedSouth;

        public bool IsPinnedNorth
        {
            get { return _isPinnedNorth; }
            set { Set(() => IsPinnedNorth, ref _isPinnedNorth, value); }
        }

        public bool IsPinnedSouth
        {
            get { return _isPinnedSouth; }
            set { Set(() => IsPinnedSouth, ref _isPinnedSouth, value); }
        }

        public ViewModelView()
        {
            // Setting through the properties rather than the fields keeps every flag change going
            // through Set.
            IsPinnedNorth = true;
            IsPinnedSouth = false;
        }
    }
}
