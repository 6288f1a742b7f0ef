/*
 * View4's model, carrying only the pin flags inherited from ViewModelView.
 */
namespace DockManagerTest.ViewModel
{
    public class View4ViewModel : ViewModelView
    {

        public View4ViewModel()
        {
        }
    }
}
