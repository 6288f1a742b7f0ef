/*
 * View3's model, carrying only the pin flags inherited from ViewModelView.
 */
namespace DockManagerTest.ViewModel
{
    public class View3ViewModel : ViewModelView
    {
        public View3ViewModel()
        {
        }
    }
}
