using System.Windows.Forms;
using JaldeMex.SmartTemplate.Api.Online;
using JaldeMex.SmartTemplate.Api.Model;
using JaldeMex.SmartTemplate.Api;


namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls
{
    internal partial class RobotOperationMode_Manual
    {
        #region Joging variables

        /// <summary>
        /// Jog command flags for the manual page, one start and one stop per axis (A to D), per
        /// Cartesian direction (X, Y, Z, OrientZ) and for the path, forward and backward. These
        /// fields are null until created elsewhere, and null again after
        /// DisposeOnlineVariables_JoggingVars.
        /// </summary>
        internal IOnlineVariable<bool> xAxisAForwardFromJogTabStartSmtS;
        internal IOnlineVariable<bool> xAxisAForwardFromJogTabStopSmtS;
        internal IOnlineVariable<bool> xAxisABackwardFromJogTabStartSmtS;
        internal IOnlineVariable<bool> xAxisABackwardFromJogTabStopSmtS;
        internal IOnlineVariable<bool> xAxisBForwardFromJogTabStartSmtS;
        internal IOnlineVariable<bool> xAxisBForwardFromJogTabStopSmtS;
        internal IOnlineVariable<bool> xAxisBBackwardFromJogTabStartSmtS;
        internal IOnlineVariable<bool> xAxisBBackwardFromJogTabStopSmtS;
        internal IOnlineVariable<bool> xAxisCForwardFromJogTabStartSmtS;
        internal IOnlineVariable<bool> xAxisCForwardFromJogTabStopSmtS;
        internal IOnlineVariable<bool> xAxisCBackwardFromJogTabStartSmtS;
        internal IOnlineVariable<bool> xAxisCBackwardFromJogTabStopSmtS;
        internal IOnlineVariable<bool> xAxisDForwardFromJogTabStartSmtS;
        internal IOnlineVariable<bool> xAxisDForwardFromJogTabStopSmtS;
        internal IOnlineVariable<bool> xAxisDBackwardFromJogTabStartSmtS;
        internal IOnlineVariable<bool> xAxisDBackwardFromJogTabStopSmtS;
        internal IOnlineVariable<bool> xOrientZForwardFromJogTabStartSmtS;
        internal IOnlineVariable<bool> xOrientZForwardFromJogTabStopSmtS;
        internal IOnlineVariable<bool> xOrientZBackwardFromJogTabStartSmtS;
        internal IOnlineVariable<bool> xOrientZBackwardFromJogTabStopSmtS;
        internal IOnlineVariable<bool> xCartXForwardFromJogTabStartSmtS;
        internal IOnlineVariable<bool> xCartXForwardFromJogTabStopSmtS;
        internal IOnlineVariable<bool> xCartXBackwardFromJogTabStartSmtS;
        internal IOnlineVariable<bool> xCartXBackwardFromJogTabStopSmtS;
        internal IOnlineVariable<bool> xCartYForwardFromJogTabStartSmtS;
        internal IOnlineVariable<bool> xCartYForwardFromJogTabStopSmtS;
        internal IOnlineVariable<bool> xCartYBackwardFromJogTabStartSmtS;
        internal IOnlineVariable<bool> xCartYBackwardFromJogTabStopSmtS;
        internal IOnlineVariable<bool> xCartZForwardFromJogTabStartSmtS;
        internal IOnlineVariable<bool> xCartZForwardFromJogTabStopSmtS;
        internal IOnlineVariable<bool> xCartZBackwardFromJogTabStartSmtS;
        internal IOnlineVariable<bool> xCartZBackwardFromJogTabStopSmtS;
        /// <summary>
        /// The path pair follows the same forward/backward and start/stop pattern as the axis and
        /// Cartesian pairs, so any new pair must also be added to Start, Stop and Dispose.
        /// </summary>
        internal IOnlineVariable<bool> xPathForwardFromJogTabStartSmtS;
        internal IOnlineVariable<bool> xPathForwardFromJogTabStopSmtS;
        internal IOnlineVariable<bool> xPathBackwardFromJogTabStartSmtS;
        internal IOnlineVariable<bool> xPathBackwardFromJogTabStopSmtS;
        #endregion Joging variables

        #region software limit variables
        // Cartesian workspace variables
        internal IOnlineData<bool> xSwLimitXPos;
        /// <summary>
        /// Each field is written only by Create_SwLimits_Variables and reads the positive or
        /// negative software-limit flag for one Cartesian component, indexed in the controller by
        /// its ROB.ET_RobotComponent name.
        /// </summary>
        internal IOnlineData<bool> xSwLimitXNeg;
        internal IOnlineData<bool> xSwLimitYPos;
        internal IOnlineData<bool> xSwLimitYNeg;
        internal IOnlineData<bool> xSwLimitZPos;
        internal IOnlineData<bool> xSwLimitZNeg;
        internal IOnlineData<bool> xSwLimitOrientZNeg;
        internal IOnlineData<bool> xSwLimitOrientZPos;

        // Axis (joint) workspace variables
        internal IOnlineData<bool> xSwLimitANeg;
        /// <summary>
        /// Per-axis limit flags use the raxAxisPositive and raxAxisNegative arrays, indexed by
        /// AxisA to AxisD; they stay null if creation stopped early or threw before reaching them.
        /// </summary>
        internal IOnlineData<bool> xSwLimitAPos;
        internal IOnlineData<bool> xSwLimitBNeg;
        internal IOnlineData<bool> xSwLimitBPos;
        internal IOnlineData<bool> xSwLimitCNeg;
        internal IOnlineData<bool> xSwLimitCPos;
        internal IOnlineData<bool> xSwLimitDNeg;
        internal IOnlineData<bool> xSwLimitDPos;
        #endregion software limit variables

    }
}
