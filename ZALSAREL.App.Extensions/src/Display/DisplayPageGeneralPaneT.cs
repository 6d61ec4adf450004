/*
 * Abstract base that fixes DisplayPagePaneT's type argument to DisplayPageGeneralPane, adding only
 * an empty protected constructor.
 */
namespace ZALSAREL.App.Extensions.Display;

public abstract class DisplayPageGeneralPaneT : DisplayPagePaneT<DisplayPageGeneralPane>
{
	protected DisplayPageGeneralPaneT()
	{
	}
}
