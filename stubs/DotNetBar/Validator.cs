// Stand-in for DotNetBar's SuperValidator components: the designer configures them; they keep their settings.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Validator
{
    public enum eHighlightColor { None, Red }
    public enum eValidationType { Manual }

    /// <summary>
    /// Nothing is validated here, whereas DotNetBar's SuperValidator checks the bound controls and
    /// marks errors.
    /// </summary>
    public class SuperValidator : Component
    {
        public ContainerControl ContainerControl { get; set; }
        public ErrorProvider ErrorProvider { get; set; }
        public Highlighter Highlighter { get; set; }
        public string LicenseKey { get; set; }
        public eValidationType ValidationType { get; set; }
    }

    public class Highlighter : Component
    {
        public Control ContainerControl { get; set; }
        public string LicenseKey { get; set; }
    }

    public class RequiredFieldValidator
    {
        public RequiredFieldValidator(string errorMessage) { ErrorMessage = errorMessage; }
        public string ErrorMessage { get; set; }
        public eHighlightColor HighlightColor { get; set; }
    }
}
