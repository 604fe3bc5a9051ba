/*
 * Exposes to subclasses the main MDI form returned by MainFormMDI.Instance().
 */
namespace DrataVan.Services.CommandServices
{
	public class BaseCommandService
	{
		protected static MainFormMDI MainFormMDI
		{
			get { return MainFormMDI.Instance(); }
		}
	}
}
