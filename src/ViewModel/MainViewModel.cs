/*
 * Tracks the current view model and switches it when a tree item is chosen. Each view's model is
 * created on first use and reused afterwards, so per-view state survives switching. Assigning
 * CurrentViewModel goes through MvvmLight's Set, which raises PropertyChanged for bindings.
 */
using System.Windows.Controls;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;

namespace DockManagerTest.ViewModel
{
    public class MainViewModel : ViewModelBase
    {
        private View3ViewModel _view3ViewModel;
        private View4ViewModel _view4ViewModel;
        private ViewModelBase _currentViewModel;

        public ViewModelBase CurrentViewModel
        {
            get
            {
                return _currentViewModel;
            }
            set
            {
                // Set raises the change notification only when the new value differs from the
                // stored one.
                Set(() => CurrentViewModel, ref _currentViewModel, value);
            }
        }

        private RelayCommand<TreeViewItem> _onViewChangeCommand;
        public RelayCommand<TreeViewItem> OnViewChangeCommand
        {
            get { return _onViewChangeCommand; }
            set { _onViewChangeCommand = value; }
        }

        public MainViewModel()
        {
            OnViewChangeCommand = new RelayCommand<TreeViewItem>(OnViewChange);
            _view3ViewModel = new View3ViewModel();
            // The window opens on View3, so its model is created eagerly.
            CurrentViewModel = _view3ViewModel;
        }

        /// <summary>
        /// Chooses by the TreeViewItem's Name; a null item or any name other than "View3" or
        /// "View4" leaves the current view as it is.
        /// </summary>
        private void OnViewChange(TreeViewItem item)
        {
            if (item == null) return;
            if (item.Name == "View3")
            {
                if (_view3ViewModel == null)
                    _view3ViewModel = new View3ViewModel();
                CurrentViewModel = _view3ViewModel;
            }
            else if (item.Name == "View4")
            {
                // View4's model is created only the first time View4 is chosen.
                if (_view4ViewModel == null)
                    _view4ViewModel = new View4ViewModel();
                CurrentViewModel = _view4ViewModel;
            }
        }
    }
}
