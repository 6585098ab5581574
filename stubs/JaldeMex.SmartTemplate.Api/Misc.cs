// Stand-in for small parts of the host IDE's API: only what the plug-in uses.
using System.Windows.Forms;

namespace JaldeMex.SmartTemplate.Api
{
    /// <summary>The host's services, asked for by their interface.</summary>
    public interface IServiceProvider
    {
        T GetService<T>() where T : class;
    }
}

namespace JaldeMex.SmartTemplate.Api.Commands
{
    public enum StandardCommand { Copy, Cut, Paste, Delete, SelectAll }
}

namespace JaldeMex.SmartTemplate.Api.Views
{
    public interface IValidateableControl
    {
        bool Validate(ref string message, ref Control failedControl);
    }
}

namespace JaldeMex.SmartTemplate.Api.OnlineHelp
{
    public interface IOnlineHelpService
    {
        void ShowIndexResult(string contextId);
    }
}

namespace JaldeMex.SmartTemplate.Api.IO
{
    public interface IScriptingService
    {
        /// <summary>Runs a script file of the host with its argument string.</summary>
        void ExecuteScriptFile(string fileName, string arguments);
    }
}
