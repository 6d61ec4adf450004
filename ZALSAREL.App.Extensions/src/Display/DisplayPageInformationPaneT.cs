namespace ZALSAREL.App.Extensions.Display;







/// <summary>
/// Base class for all DisplayPane classes which supply Information content 
/// </summary>
public abstract class DisplayPageInformationPaneT : DisplayPagePaneT<DisplayPageInformationPane>
{ }
