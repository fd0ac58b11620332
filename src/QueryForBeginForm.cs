using System.Windows.Forms;

namespace belnodex
{
    /// <summary>
    /// Asks whether to begin the exercise. The begin button closes it with DialogResult.OK; the
    /// back button and the title bar close it with any other result.
    /// </summary>
    public partial class QueryForBeginForm : Form
    {
        public QueryForBeginForm()
        {
            InitializeComponent();
        }
    }
}
