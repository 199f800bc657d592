/*
 * Gives JavaScript an ImageSelected method to call through a .NET object reference.
 */
using Microsoft.JSInterop;

namespace WelreVio.Sis.StudentPortal.SPA.Pages;

public class ProfileJavascriptEventBridge
{
    [JSInvokable]
    public void ImageSelected(object image)
    {
    }
}
