namespace ZALSAREL.App.Extensions.Display;





using ZALSAREL.Models.Application.Services;


/// <summary>
/// Base class for all DisplayPane classes which supply Information content 
/// </summary>
public abstract class DisplayPageInformationPaneT : DisplayPagePaneT<DisplayPageInformationPane>
{ }
