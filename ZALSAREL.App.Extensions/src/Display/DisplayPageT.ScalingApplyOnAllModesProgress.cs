namespace ZALSAREL.App.Extensions.Display
{
}
