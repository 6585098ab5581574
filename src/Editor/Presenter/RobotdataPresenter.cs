/*
 * Declares a presenter type whose only member is an empty parameterless constructor, so it holds
 * no state.
 */
using JaldeMex.SmartTemplate.Api.Modules.Declaration;
using JaldeMex.SmartTemplate.Robot_SSeries.HelpFunctions;


namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.Presenter
{
    internal class RobotdataPresenter
    {
        public RobotdataPresenter()
        {
        }
    }
}
