/*
 * Adds no overrides to CefApp, so every CEF handler keeps its default.
 */
using Xilium.CefGlue;

namespace GaldeVio.Client
{
    internal sealed class DemoApp : CefApp
    {
    }
}
