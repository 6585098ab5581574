/*
 * Generates IEC 61131-3 Structured Text for a hidden private PLC method, _Cyclic_JoggingTab, and
 * returns it as two strings: Interface gives the declaration header and Body gives the code. Both
 * methods check their arguments first and then append fixed lines to a StringBuilder. Only
 * Interface reads the module, for its identification. The generated body is evaluated every PLC
 * cycle. It turns HMI jogging-tab flags into state codes, velocity limits and jog commands on
 * stRoboticModuleItfSmtS. Flags latch or reset across cycles, so the order of the generated blocks
 * matters.
 */
namespace JaldeMex.SmartTemplate.Robot_SSeries.CodeGenerator.SSeriesPOUs
{
    // System
    using System;
    using System.Text;
    
    // SmartTemplate
    using JaldeMex.SmartTemplate.Api.Modules;
    using JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model;


    /// <summary>
    /// Static text generator with no state of its own. The two string methods and the three name
    /// fields below are all it holds.
    /// </summary>
    internal static class _Cyclic_JoggingTab
    {
        #region Internal methods

        /// <summary>
        /// Builds the method declaration. It writes a comment header naming the module's title,
        /// vendor and version, then the 'hide' attribute, then the METHOD line with an empty
        /// VAR_INPUT block. Either null argument throws ArgumentNullException before any text is
        /// built.
        /// </summary>
        internal static string Interface(IModule module, IModuleDataSSeries robotData)
        {
            // The formatted text is passed as the exception's only argument, which this
            // constructor takes as the parameter name.
            if (module == null)
            {
                throw new ArgumentNullException(string.Format("_Cyclic_JoggingTab.Interface(..): {0} is null.", "module"));
            }

            if (robotData == null)
            {
                throw new ArgumentNullException(string.Format("_Cyclic_JoggingTab.Interface(..): {0} is null.", "robotData"));
            }

            StringBuilder sbData = new StringBuilder();

            // The identification values are inserted by string.Format, so a null Title, Vendor or
            // Version becomes an empty string rather than an error.
            sbData.AppendLine(@"// Generated with");
            sbData.AppendLine(string.Format("// - Title  : {0}", module.ModuleIdentification.Title));
            sbData.AppendLine(string.Format("// - Vendor : {0}", module.ModuleIdentification.Vendor));
            sbData.AppendLine(string.Format("// - Version: {0}", module.ModuleIdentification.Version));
            sbData.AppendLine(@"");     
            // The 'hide' attribute is written on its own line, above the METHOD declaration it
            // applies to.
            sbData.AppendLine(@"{attribute 'hide'}");
            sbData.AppendLine(@"");     
            // The method name here is a fixed literal that equals the class name also returned by
            // IecPouClassName. They are kept separately, so renaming one does not change the
            // other.
            sbData.AppendLine(@"METHOD PRIVATE _Cyclic_JoggingTab");
            sbData.AppendLine(@"VAR_INPUT");
            sbData.AppendLine(@"END_VAR");
            
            return sbData.ToString();
        }


        /// <summary>
        /// Builds the Structured Text body, after the same null checks as Interface. It emits, in
        /// this order: manual-mode edge handling, the button-enable state, a one-time read of
        /// maximum velocities, percentage velocity scaling, the advance-to-next-connected-path
        /// button, and the Start/Stop jog handling for axes, Cartesian/orientation and path. Every
        /// jog group uses the same pattern.
        /// </summary>
        internal static string Body(IModule module, IModuleDataSSeries robotData)
        {
            if (module == null)
            {
                throw new ArgumentNullException(string.Format("_Cyclic_JoggingTab.Body(..): {0} is null.", "module"));
            }

            if (robotData == null)
            {
                throw new ArgumentNullException(string.Format("_Cyclic_JoggingTab.Body(..): {0} is null.", "robotData"));
            }

            // Lines are appended in a fixed order, and the emitted ST relies on that order within
            // one cycle. For example, a jog block's Stop reset must come after the block that
            // clears Start.
            StringBuilder sbData = new StringBuilder();

            sbData.AppendLine(@"// JoggingTab");
            sbData.AppendLine(@"//Manual Mode Button");
            // Edge detection on xEnableManualModeSmtS, using xEnableManualModeFlagSmtS as the
            // remembered previous value. A rising edge writes 10 once, a falling edge writes 210
            // once, and in steady state neither branch runs.
            sbData.AppendLine(@"IF xEnableManualModeSmtS AND NOT xEnableManualModeFlagSmtS THEN;");
            sbData.AppendLine(@"");
            // The flag is set in the same branch, so the next cycle sees flag = TRUE and this
            // branch does not repeat while the input stays TRUE.
            sbData.AppendLine("\tdiManualModeButtonStateSmtS := 10; //Go to Manual Mode");
            sbData.AppendLine("\txEnableManualModeFlagSmtS := TRUE;");
            sbData.AppendLine(@"");
            // The falling edge needs the flag to be TRUE, so a FALSE input before any rising edge
            // never writes 210.
            sbData.AppendLine(@"ELSIF NOT xEnableManualModeSmtS AND xEnableManualModeFlagSmtS THEN");
            sbData.AppendLine(@"");
            sbData.AppendLine("\tdiManualModeButtonStateSmtS := 210;//Leave Manual Mode");
            sbData.AppendLine("\txEnableManualModeFlagSmtS := FALSE;");
            sbData.AppendLine(@"");
            sbData.AppendLine(@"END_IF");
            sbData.AppendLine(@"");     
            sbData.AppendLine(@"");     
            sbData.AppendLine(@"");     
            // Chooses udiManualButtonEnableStateSmtS from the robot's active op mode and state,
            // and the first matching branch wins. NoOp gives 10. Manual outside its two startup
            // states gives 50 or 55. Auto outside AutoInitializing gives 60. Any other non-NoOp
            // case gives 70.
            sbData.AppendLine(@"IF (stRoboticModuleItfSmtS.q_etActiveOpMode = RM.ET_OpMode.NoOp) THEN //RM.ET_OpMode.NoOp) THEN");
            sbData.AppendLine("\t//Robot ist in NoOp -> Kann jetzt ueber ManualButton ODER ET-Cmd bedient werden -> Button grau, drückbar");
            sbData.AppendLine(@"   udiManualButtonEnableStateSmtS := 10;");
            sbData.AppendLine(@"");     
            sbData.AppendLine(@"");     
            // Manual mode while in ManualInitializing or ManualWaitForStart fails this test and
            // also the Auto test. It then reaches the final branch and gets 70, not 50 or 55.
            sbData.AppendLine("ELSIF ((stRoboticModuleItfSmtS.q_etActiveOpMode = RM.ET_OpMode.Manual) AND NOT((stRoboticModuleItfSmtS.q_etState = RM.ET_State.ManualInitializing) OR (stRoboticModuleItfSmtS.q_etState = RM.ET_State.ManualWaitForStart))) THEN\t");
            sbData.AppendLine("\t//Ueber ET_Cmd in Manual -> Button grau, JogButtons active\t");
            // Inside manual mode, q_xHomeOk picks 50 when homing is OK and 55 otherwise. The
            // generated comment marks the 55 case as having no Cartesian jogging.
            sbData.AppendLine("\tIF stRoboticModuleItfSmtS.q_xHomeOk THEN");
            sbData.AppendLine("\t\tudiManualButtonEnableStateSmtS := 50;");
            sbData.AppendLine("\tELSE\t");
            sbData.AppendLine("\t\t//No Cartesian Jogging");
            sbData.AppendLine("\t\tudiManualButtonEnableStateSmtS := 55;");
            sbData.AppendLine("\tEND_IF");
            sbData.AppendLine(@"");
            // Auto during AutoInitializing is excluded here and falls through to the final branch,
            // giving 70.
            sbData.AppendLine("ELSIF ((stRoboticModuleItfSmtS.q_etActiveOpMode = RM.ET_OpMode.Auto) AND NOT(stRoboticModuleItfSmtS.q_etState = RM.ET_State.AutoInitializing)) THEN\t");
            sbData.AppendLine("\t//Ueber ET_Cmd in Auto -> Button grau, JogButtons In-Active, HwSw-Limits Active");
            sbData.AppendLine("\tudiManualButtonEnableStateSmtS := 60;\t\t");
            sbData.AppendLine(@"");     
            // After the NoOp test fails in the first branch, this condition is always TRUE. It
            // acts as a catch-all for every op mode and state combination the branches above did
            // not take.
            sbData.AppendLine(@"ELSIF ((stRoboticModuleItfSmtS.q_etActiveOpMode <> RM.ET_OpMode.NoOp)) THEN");
            sbData.AppendLine("\t//Ueber ET_Cmd in irgendeiner Betriebsart (Nicht Manual,Nicht Auto) -> Button grau, NICHT drückbar, JogButtons In-active, HwSw-Limits InActive");
            sbData.AppendLine("   udiManualButtonEnableStateSmtS := 70;\t ");
            sbData.AppendLine(@"");     
            sbData.AppendLine(@"END_IF");
            sbData.AppendLine(@"");      
            sbData.AppendLine(@"");      
            sbData.AppendLine(@"// JoggingTab");
            sbData.AppendLine(@"");     
            // Latch so that the five GetParameter calls run only in the first cycle where
            // xReadManualVelParameterSmtS is FALSE. Once it is set TRUE they are not repeated
            // unless other code clears the flag.
            sbData.AppendLine(@"IF NOT xReadManualVelParameterSmtS THEN");
            sbData.AppendLine(@"");     
            // Each GetParameter call binds only q_lrMaxVelocity. The other outputs are left
            // unconnected with empty "=>" bindings, so diagnostics from the read are not kept.
            sbData.AppendLine(@"   stRoboticModuleItfSmtS.iq_ifManual.GetParameter(i_etComponent:= ROB.ET_RobotComponent.CartesianX, ");
            sbData.AppendLine("\t\t\t\t\t\t\t\t\t\t        \tq_etDiag=> , ");
            sbData.AppendLine("\t\t\t\t\t\t\t\t\t\t        \tq_etDiagExt=> , ");
            sbData.AppendLine("\t\t\t\t\t\t\t\t\t\t        \tq_sMsg=> , ");
            sbData.AppendLine("\t\t\t\t\t\t\t\t\t\t        \tq_lrMaxVelocity=> lrMaxVelManualCartesianXSmtS, ");
            sbData.AppendLine("\t\t\t\t\t\t\t\t\t\t        \tq_lrMaxAcceleration=> , ");
            sbData.AppendLine("\t\t\t\t\t\t\t\t\t\t        \tq_lrMaxDeceleration=> , ");
            sbData.AppendLine("\t\t\t\t\t\t\t\t\t\t        \tq_lrRamp=> , ");
            sbData.AppendLine("\t\t\t\t\t\t\t\t\t\t        \tq_lrMaxDistance=> );");
            sbData.AppendLine(@"");     
            sbData.AppendLine(@"   stRoboticModuleItfSmtS.iq_ifManual.GetParameter(i_etComponent:= ROB.ET_RobotComponent.CartesianY, ");
            sbData.AppendLine("\t\t\t\t\t\t\t\t\t\t        \tq_etDiag=> , ");
            sbData.AppendLine("\t\t\t\t\t\t\t\t\t\t        \tq_etDiagExt=> , ");
            sbData.AppendLine("\t\t\t\t\t\t\t\t\t\t        \tq_sMsg=> , ");
            sbData.AppendLine("\t\t\t\t\t\t\t\t\t\t        \tq_lrMaxVelocity=> lrMaxVelManualCartesianYSmtS, ");
            sbData.AppendLine("\t\t\t\t\t\t\t\t\t\t        \tq_lrMaxAcceleration=> , ");
            sbData.AppendLine("\t\t\t\t\t\t\t\t\t\t        \tq_lrMaxDeceleration=> , ");
            sbData.AppendLine("\t\t\t\t\t\t\t\t\t\t        \tq_lrRamp=> , ");
            sbData.AppendLine("\t\t\t\t\t\t\t\t\t\t        \tq_lrMaxDistance=> );");
            sbData.AppendLine(@"");     
            sbData.AppendLine(@"   stRoboticModuleItfSmtS.iq_ifManual.GetParameter(i_etComponent:= ROB.ET_RobotComponent.CartesianZ, ");
            sbData.AppendLine("\t\t\t\t\t\t\t\t\t\t        \tq_etDiag=> , ");
            sbData.AppendLine("\t\t\t\t\t\t\t\t\t\t        \tq_etDiagExt=> , ");
            sbData.AppendLine("\t\t\t\t\t\t\t\t\t\t        \tq_sMsg=> , ");
            sbData.AppendLine("\t\t\t\t\t\t\t\t\t\t        \tq_lrMaxVelocity=> lrMaxVelManualCartesianZSmtS, ");
            sbData.AppendLine("\t\t\t\t\t\t\t\t\t\t        \tq_lrMaxAcceleration=> , ");
            sbData.AppendLine("\t\t\t\t\t\t\t\t\t\t        \tq_lrMaxDeceleration=> , ");
            sbData.AppendLine("\t\t\t\t\t\t\t\t\t\t        \tq_lrRamp=> , ");
            sbData.AppendLine("\t\t\t\t\t\t\t\t\t\t        \tq_lrMaxDistance=> );");
            sbData.AppendLine(@"");     
            sbData.AppendLine(@"   stRoboticModuleItfSmtS.iq_ifManual.GetParameter(i_etComponent:= ROB.ET_RobotComponent.OrientationZ, ");
            sbData.AppendLine("\t\t\t\t\t\t\t\t\t\t        \tq_etDiag=> , ");
            sbData.AppendLine("\t\t\t\t\t\t\t\t\t\t        \tq_etDiagExt=> , ");
            sbData.AppendLine("\t\t\t\t\t\t\t\t\t\t        \tq_sMsg=> , ");
            sbData.AppendLine("\t\t\t\t\t\t\t\t\t\t        \tq_lrMaxVelocity=> lrMaxVelManualOrientationZSmtS, ");
            sbData.AppendLine("\t\t\t\t\t\t\t\t\t\t        \tq_lrMaxAcceleration=> , ");
            sbData.AppendLine("\t\t\t\t\t\t\t\t\t\t        \tq_lrMaxDeceleration=> , ");
            sbData.AppendLine("\t\t\t\t\t\t\t\t\t\t        \tq_lrRamp=> , ");
            sbData.AppendLine("\t\t\t\t\t\t\t\t\t\t        \tq_lrMaxDistance=> );");
            sbData.AppendLine(@"");     
            // The Path maximum stored here is the base that the path velocity factor block scales
            // further down.
            sbData.AppendLine(@"   stRoboticModuleItfSmtS.iq_ifManual.GetParameter(i_etComponent:= ROB.ET_RobotComponent.Path, ");
            sbData.AppendLine("\t\t\t\t\t\t\t\t\t\t        \tq_etDiag=> , ");
            sbData.AppendLine("\t\t\t\t\t\t\t\t\t\t        \tq_etDiagExt=> , ");
            sbData.AppendLine("\t\t\t\t\t\t\t\t\t\t        \tq_sMsg=> , ");
            sbData.AppendLine("\t\t\t\t\t\t\t\t\t\t        \tq_lrMaxVelocity=> lrMaxVelManualPathSmtS, ");
            sbData.AppendLine("\t\t\t\t\t\t\t\t\t\t        \tq_lrMaxAcceleration=> , ");
            sbData.AppendLine("\t\t\t\t\t\t\t\t\t\t        \tq_lrMaxDeceleration=> , ");
            sbData.AppendLine("\t\t\t\t\t\t\t\t\t\t        \tq_lrRamp=> , ");
            sbData.AppendLine("\t\t\t\t\t\t\t\t\t\t        \tq_lrMaxDistance=> );");
            sbData.AppendLine(@""); 
            // The flag is set after all five calls in the same branch, so a read is never marked
            // done before its parameters are stored.
            sbData.AppendLine(@"   xReadManualVelParameterSmtS := TRUE;");
            sbData.AppendLine(@"");     
            sbData.AppendLine(@"");     
            sbData.AppendLine(@"END_IF");
            sbData.AppendLine(@"");     
            sbData.AppendLine(@"");     
            // A one-shot request. When xUseManualVelFactorCartesianSmtS is TRUE, the X, Y and Z
            // limits are set from the stored maxima scaled by lrFactorJoggingXYZSmtS as a
            // percentage, and the request is then cleared. OrientationZ is read above but not
            // scaled here.
            sbData.AppendLine(@"IF xUseManualVelFactorCartesianSmtS THEN");
            sbData.AppendLine(@"");     
            sbData.AppendLine("\tstRoboticModuleItfSmtS.iq_ifManual.SetMaxVelocity(i_etComponent:= ROB.ET_RobotComponent.CartesianX,");
            // The factor is divided by 100.0, so it is read as a percent. For example, a maximum
            // of 250.0 with a factor of 40.0 gives 250.0 * 0.4 = 100.0, and a factor of 100.0
            // sends the full stored maximum.
            sbData.AppendLine("\t\t\t\t\t\t\t\t\t\t\t\t     i_lrValue:= lrMaxVelManualCartesianXSmtS * (lrFactorJoggingXYZSmtS/100.0),");
            sbData.AppendLine("\t\t\t\t\t\t\t\t\t\t\t\t     q_etDiag=> ,");
            sbData.AppendLine("\t\t\t\t\t\t\t\t\t\t\t\t     q_etDiagExt=> ,");
            sbData.AppendLine("\t\t\t\t\t\t\t\t\t\t\t\t     q_sMsg=> );\t");
            sbData.AppendLine(@"");     
            sbData.AppendLine("\tstRoboticModuleItfSmtS.iq_ifManual.SetMaxVelocity(i_etComponent:= ROB.ET_RobotComponent.CartesianY,");
            sbData.AppendLine("\t\t\t\t\t\t\t\t\t\t\t\t     i_lrValue:= lrMaxVelManualCartesianYSmtS * (lrFactorJoggingXYZSmtS/100.0),");
            sbData.AppendLine("\t\t\t\t\t\t\t\t\t\t\t\t     q_etDiag=> ,");
            sbData.AppendLine("\t\t\t\t\t\t\t\t\t\t\t\t     q_etDiagExt=> ,");
            sbData.AppendLine("\t\t\t\t\t\t\t\t\t\t\t\t     q_sMsg=> );\t");
            sbData.AppendLine(@"");     
            sbData.AppendLine("\tstRoboticModuleItfSmtS.iq_ifManual.SetMaxVelocity(i_etComponent:= ROB.ET_RobotComponent.CartesianZ,");
            sbData.AppendLine("\t\t\t\t\t\t\t\t\t\t\t\t     i_lrValue:= lrMaxVelManualCartesianZSmtS * (lrFactorJoggingXYZSmtS/100.0),");
            sbData.AppendLine("\t\t\t\t\t\t\t\t\t\t\t\t     q_etDiag=> ,");
            sbData.AppendLine("\t\t\t\t\t\t\t\t\t\t\t\t     q_etDiagExt=> ,");
            sbData.AppendLine("\t\t\t\t\t\t\t\t\t\t\t\t     q_sMsg=> );\t");
            sbData.AppendLine(@"");     
            // The request is cleared in the same cycle it is served, so SetMaxVelocity runs once
            // per TRUE setting of the flag and not every cycle.
            sbData.AppendLine(@"   xUseManualVelFactorCartesianSmtS := FALSE;");
            sbData.AppendLine(@"");     
            sbData.AppendLine(@"END_IF");
            sbData.AppendLine(@"");     
            // The same one-shot pattern for the path component, using lrFactorJoggingPathSmtS and
            // the stored lrMaxVelManualPathSmtS.
            sbData.AppendLine(@"IF xUseManualVelFactorPathSmtS THEN");
            sbData.AppendLine("\t");
            sbData.AppendLine("\t\tstRoboticModuleItfSmtS.iq_ifManual.SetMaxVelocity(i_etComponent:= ROB.ET_RobotComponent.Path,");
            // If this runs before the one-time read has filled lrMaxVelManualPathSmtS, it uses
            // whatever value that variable holds at that moment.
            sbData.AppendLine("\t\t\t\t\t\t\t\t\t\t\t\t     i_lrValue:= lrMaxVelManualPathSmtS * (lrFactorJoggingPathSmtS/100.0),");
            sbData.AppendLine("\t\t\t\t\t\t\t\t\t\t\t\t     q_etDiag=> ,");
            sbData.AppendLine("\t\t\t\t\t\t\t\t\t\t\t\t     q_etDiagExt=> ,");
            sbData.AppendLine("\t\t\t\t\t\t\t\t\t\t\t\t     q_sMsg=> );\t");
            sbData.AppendLine(@"");     
            sbData.AppendLine("\t\txUseManualVelFactorPathSmtS := FALSE;\t ");
            sbData.AppendLine(@"END_IF");
            sbData.AppendLine(@"");     
            sbData.AppendLine(@"");     
            // Recomputed every cycle. The button is enabled only when the feedback reports
            // in-target, the mode is Manual, and udiAvailableConnectedPaths is at most 98. For
            // example, 98 enables it and 99 disables it.
            sbData.AppendLine(@"xEnableAdvNextCPButtonSmtS := stRoboticModuleItfSmtS.iq_ifFeedback.xInTarget AND (stRoboticModuleItfSmtS.q_etActiveOpMode = RM.ET_OpMode.Manual) AND (stRoboticModuleItfSmtS.iq_ifFeedback.ifTrajectoryStorage.udiAvailableConnectedPaths <= 98) ; ");
            sbData.AppendLine(@"");     
            // One-shot request: the advance call is made once and the flag is cleared at once,
            // with its diagnostic outputs left unbound.
            sbData.AppendLine(@"IF xCallAdvanceToNextCPSmtS  THEN");
            sbData.AppendLine(@"");     
            sbData.AppendLine(@"   stRoboticModuleItfSmtS.iq_ifManual.AdvanceToNextConnectedPath(q_etDiag=> ,");
            sbData.AppendLine("\t    \t\t\t\t\t\t\t\t\t\t\t         q_etDiagExt=> ,");
            sbData.AppendLine("\t\t    \t\t\t\t\t\t\t\t\t\t         q_sMsg=> );\t");
            sbData.AppendLine(@"   xCallAdvanceToNextCPSmtS := FALSE; ");
            sbData.AppendLine(@"");     
            sbData.AppendLine(@"END_IF");
            // Each jog direction has a Start flag from mouse-down and a Stop flag from mouse-up.
            // Stop takes priority over Start, and Stop is held until the interface reports that
            // the jog is no longer active.
            sbData.AppendLine(@"(*");     
            sbData.AppendLine(@"   Splitting each Jog bool variable into two separate bool Start-/Stop- commands:");
            sbData.AppendLine(@"   MouseDown -> xCartXForwardFromJogTabStart; (xCartXBackwardFromJogTabStart)");
            sbData.AppendLine(@"   MouseUp -> xCartXForwardFromJogTabStop; (xCartXBackwardFromJogTabStop)");
            sbData.AppendLine(@"*)");     
            sbData.AppendLine(@"//");     
            sbData.AppendLine(@"// Axis");
            sbData.AppendLine(@"//");     
            sbData.AppendLine(@"");     
            sbData.AppendLine(@"// Forward");
            // Stop is checked first. If Start and Stop are both TRUE in the same cycle, Start is
            // cleared and the jog bit is driven FALSE.
            sbData.AppendLine(@"IF xAxisAForwardFromJogTabStopSmtS THEN");
            sbData.AppendLine("\txAxisAForwardFromJogTabStartSmtS := FALSE;");
            // The jog bit is written only when Stop or Start is TRUE. When both are FALSE it keeps
            // its last value.
            sbData.AppendLine(@"   stRoboticModuleItfSmtS.iq_ifManual.raxJogForwardAxis[ROB.ET_RobotComponent.AxisA] := FALSE;");
            // While Start stays TRUE and Stop is FALSE, the jog bit is rewritten TRUE every cycle.
            sbData.AppendLine(@"ELSIF xAxisAForwardFromJogTabStartSmtS THEN");
            sbData.AppendLine(@"   stRoboticModuleItfSmtS.iq_ifManual.raxJogForwardAxis[ROB.ET_RobotComponent.AxisA] := TRUE;");
            sbData.AppendLine(@"END_IF");
            sbData.AppendLine(@"IF xAxisBForwardFromJogTabStopSmtS THEN");
            sbData.AppendLine("\txAxisBForwardFromJogTabStartSmtS := FALSE;");
            sbData.AppendLine(@"   stRoboticModuleItfSmtS.iq_ifManual.raxJogForwardAxis[ROB.ET_RobotComponent.AxisB] := FALSE;");
            sbData.AppendLine(@"ELSIF xAxisBForwardFromJogTabStartSmtS THEN");
            sbData.AppendLine(@"   stRoboticModuleItfSmtS.iq_ifManual.raxJogForwardAxis[ROB.ET_RobotComponent.AxisB] := TRUE;");
            sbData.AppendLine(@"END_IF");
            sbData.AppendLine(@"IF xAxisCForwardFromJogTabStopSmtS THEN");
            sbData.AppendLine("\txAxisCForwardFromJogTabStartSmtS := FALSE;");
            sbData.AppendLine(@"   stRoboticModuleItfSmtS.iq_ifManual.raxJogForwardAxis[ROB.ET_RobotComponent.AxisC] := FALSE;");
            sbData.AppendLine(@"ELSIF xAxisCForwardFromJogTabStartSmtS THEN");
            sbData.AppendLine(@"   stRoboticModuleItfSmtS.iq_ifManual.raxJogForwardAxis[ROB.ET_RobotComponent.AxisC] := TRUE;");
            sbData.AppendLine(@"END_IF");
            sbData.AppendLine(@"IF xAxisDForwardFromJogTabStopSmtS THEN");
            sbData.AppendLine("\txAxisDForwardFromJogTabStartSmtS := FALSE;");
            sbData.AppendLine(@"   stRoboticModuleItfSmtS.iq_ifManual.raxJogForwardAxis[ROB.ET_RobotComponent.AxisD] := FALSE;");
            sbData.AppendLine(@"ELSIF xAxisDForwardFromJogTabStartSmtS THEN");
            sbData.AppendLine(@"   stRoboticModuleItfSmtS.iq_ifManual.raxJogForwardAxis[ROB.ET_RobotComponent.AxisD] := TRUE;");
            sbData.AppendLine(@"END_IF");
            sbData.AppendLine(@"");     
            // Mirrors the forward axis blocks on raxJogBackwardAxis, with separate Start/Stop
            // flags for each axis and direction.
            sbData.AppendLine(@"// Backward");
            sbData.AppendLine(@"IF xAxisABackwardFromJogTabStopSmtS THEN");
            sbData.AppendLine("\txAxisABackwardFromJogTabStartSmtS := FALSE;");
            sbData.AppendLine(@"   stRoboticModuleItfSmtS.iq_ifManual.raxJogBackwardAxis[ROB.ET_RobotComponent.AxisA] := FALSE;");
            sbData.AppendLine(@"ELSIF xAxisABackwardFromJogTabStartSmtS THEN");
            sbData.AppendLine(@"   stRoboticModuleItfSmtS.iq_ifManual.raxJogBackwardAxis[ROB.ET_RobotComponent.AxisA] := TRUE;");
            sbData.AppendLine(@"END_IF");
            sbData.AppendLine(@"IF xAxisBBackwardFromJogTabStopSmtS THEN");
            sbData.AppendLine("\txAxisBBackwardFromJogTabStartSmtS := FALSE;");
            sbData.AppendLine(@"   stRoboticModuleItfSmtS.iq_ifManual.raxJogBackwardAxis[ROB.ET_RobotComponent.AxisB] := FALSE;");
            sbData.AppendLine(@"ELSIF xAxisBBackwardFromJogTabStartSmtS THEN");
            sbData.AppendLine(@"   stRoboticModuleItfSmtS.iq_ifManual.raxJogBackwardAxis[ROB.ET_RobotComponent.AxisB] := TRUE;");
            sbData.AppendLine(@"END_IF");
            sbData.AppendLine(@"IF xAxisCBackwardFromJogTabStopSmtS THEN");
            sbData.AppendLine("\txAxisCBackwardFromJogTabStartSmtS := FALSE;");
            sbData.AppendLine(@"   stRoboticModuleItfSmtS.iq_ifManual.raxJogBackwardAxis[ROB.ET_RobotComponent.AxisC] := FALSE;");
            sbData.AppendLine(@"ELSIF xAxisCBackwardFromJogTabStartSmtS THEN");
            sbData.AppendLine(@"   stRoboticModuleItfSmtS.iq_ifManual.raxJogBackwardAxis[ROB.ET_RobotComponent.AxisC] := TRUE;");
            sbData.AppendLine(@"END_IF");
            sbData.AppendLine(@"IF xAxisDBackwardFromJogTabStopSmtS THEN");
            sbData.AppendLine("\txAxisDBackwardFromJogTabStartSmtS := FALSE;");
            sbData.AppendLine(@"   stRoboticModuleItfSmtS.iq_ifManual.raxJogBackwardAxis[ROB.ET_RobotComponent.AxisD] := FALSE;");
            sbData.AppendLine(@"ELSIF xAxisDBackwardFromJogTabStartSmtS THEN");
            sbData.AppendLine(@"   stRoboticModuleItfSmtS.iq_ifManual.raxJogBackwardAxis[ROB.ET_RobotComponent.AxisD] := TRUE;");
            sbData.AppendLine(@"END_IF");
            sbData.AppendLine(@"");     
            // These resets run after the Start/Stop blocks above. Trace for axis A forward:
            // mouse-up sets Stop, the block above clears Start and writes FALSE, and Stop then
            // stays TRUE here until raxJogForwardAxisActive for AxisA reads FALSE.
            sbData.AppendLine(@"// Reset Stop commands corresponding to the interface Jogging states");     
            sbData.AppendLine(@"// Forward");
            // Stop is cleared only when the interface reports the jog inactive. Until then every
            // cycle writes FALSE again and clears any new Start.
            sbData.AppendLine(@"IF NOT stRoboticModuleItfSmtS.iq_ifManual.raxJogForwardAxisActive[ROB.ET_RobotComponent.AxisA] AND xAxisAForwardFromJogTabStopSmtS THEN");
            sbData.AppendLine("\txAxisAForwardFromJogTabStopSmtS := FALSE;");
            sbData.AppendLine(@"END_IF");
            sbData.AppendLine(@"IF NOT stRoboticModuleItfSmtS.iq_ifManual.raxJogForwardAxisActive[ROB.ET_RobotComponent.AxisB] AND xAxisBForwardFromJogTabStopSmtS THEN");
            sbData.AppendLine("\txAxisBForwardFromJogTabStopSmtS := FALSE;");
            sbData.AppendLine(@"END_IF");
            sbData.AppendLine(@"IF NOT stRoboticModuleItfSmtS.iq_ifManual.raxJogForwardAxisActive[ROB.ET_RobotComponent.AxisC] AND xAxisCForwardFromJogTabStopSmtS THEN");
            sbData.AppendLine("\txAxisCForwardFromJogTabStopSmtS := FALSE;");
            sbData.AppendLine(@"END_IF");
            sbData.AppendLine(@"IF NOT stRoboticModuleItfSmtS.iq_ifManual.raxJogForwardAxisActive[ROB.ET_RobotComponent.AxisD] AND xAxisDForwardFromJogTabStopSmtS THEN");
            sbData.AppendLine("\txAxisDForwardFromJogTabStopSmtS := FALSE;");
            sbData.AppendLine(@"END_IF");
            sbData.AppendLine(@"");     
            // Backward resets use raxJogBackwardAxisActive per axis, the same rule as the forward
            // resets above.
            sbData.AppendLine(@"// Backward");
            sbData.AppendLine(@"IF NOT stRoboticModuleItfSmtS.iq_ifManual.raxJogBackwardAxisActive[ROB.ET_RobotComponent.AxisA] AND xAxisABackwardFromJogTabStopSmtS THEN");
            sbData.AppendLine("\txAxisABackwardFromJogTabStopSmtS := FALSE;");
            sbData.AppendLine(@"END_IF");
            sbData.AppendLine(@"IF NOT stRoboticModuleItfSmtS.iq_ifManual.raxJogBackwardAxisActive[ROB.ET_RobotComponent.AxisB] AND xAxisBBackwardFromJogTabStopSmtS THEN");
            sbData.AppendLine("\txAxisBBackwardFromJogTabStopSmtS := FALSE;");
            sbData.AppendLine(@"END_IF");
            sbData.AppendLine(@"IF NOT stRoboticModuleItfSmtS.iq_ifManual.raxJogBackwardAxisActive[ROB.ET_RobotComponent.AxisC] AND xAxisCBackwardFromJogTabStopSmtS THEN");
            sbData.AppendLine("\txAxisCBackwardFromJogTabStopSmtS := FALSE;");
            sbData.AppendLine(@"END_IF");
            sbData.AppendLine(@"IF NOT stRoboticModuleItfSmtS.iq_ifManual.raxJogBackwardAxisActive[ROB.ET_RobotComponent.AxisD] AND xAxisDBackwardFromJogTabStopSmtS THEN");
            sbData.AppendLine("\txAxisDBackwardFromJogTabStopSmtS := FALSE;");
            sbData.AppendLine(@"END_IF");
            sbData.AppendLine(@"");     
            // Cartesian X, Y, Z and orientation Z use the same Start/Stop pattern as the axes, but
            // on separate command arrays indexed by their own components.
            sbData.AppendLine(@"//");     
            sbData.AppendLine(@"// Cartesian / Orientation");
            sbData.AppendLine(@"//");     
            sbData.AppendLine(@"// Forward");
            sbData.AppendLine(@"IF xCartXForwardFromJogTabStopSmtS THEN");
            sbData.AppendLine("\txCartXForwardFromJogTabStartSmtS := FALSE;");
            sbData.AppendLine(@"   stRoboticModuleItfSmtS.iq_ifManual.raxJogForwardCartesian[ROB.ET_RobotComponent.CartesianX] := FALSE;");
            sbData.AppendLine(@"ELSIF xCartXForwardFromJogTabStartSmtS THEN");
            sbData.AppendLine(@"   stRoboticModuleItfSmtS.iq_ifManual.raxJogForwardCartesian[ROB.ET_RobotComponent.CartesianX] := TRUE;");
            sbData.AppendLine(@"END_IF");
            sbData.AppendLine(@"IF xCartYForwardFromJogTabStopSmtS THEN");
            sbData.AppendLine("\txCartYForwardFromJogTabStartSmtS := FALSE;");
            sbData.AppendLine(@"   stRoboticModuleItfSmtS.iq_ifManual.raxJogForwardCartesian[ROB.ET_RobotComponent.CartesianY] := FALSE;");
            sbData.AppendLine(@"ELSIF xCartYForwardFromJogTabStartSmtS THEN");
            sbData.AppendLine(@"   stRoboticModuleItfSmtS.iq_ifManual.raxJogForwardCartesian[ROB.ET_RobotComponent.CartesianY] := TRUE;");
            sbData.AppendLine(@"END_IF");
            sbData.AppendLine(@"IF xCartZForwardFromJogTabStopSmtS THEN");
            sbData.AppendLine("\txCartZForwardFromJogTabStartSmtS := FALSE;");
            sbData.AppendLine(@"   stRoboticModuleItfSmtS.iq_ifManual.raxJogForwardCartesian[ROB.ET_RobotComponent.CartesianZ] := FALSE;");
            sbData.AppendLine(@"ELSIF xCartZForwardFromJogTabStartSmtS THEN");
            sbData.AppendLine(@"   stRoboticModuleItfSmtS.iq_ifManual.raxJogForwardCartesian[ROB.ET_RobotComponent.CartesianZ] := TRUE;");
            sbData.AppendLine(@"END_IF");
            // Orientation uses its own arrays, raxJogForwardOrientation and
            // raxJogBackwardOrientation. Only OrientationZ is driven.
            sbData.AppendLine(@"IF xOrientZForwardFromJogTabStopSmtS THEN");
            sbData.AppendLine("\txOrientZForwardFromJogTabStartSmtS := FALSE;");
            sbData.AppendLine(@"   stRoboticModuleItfSmtS.iq_ifManual.raxJogForwardOrientation[ROB.ET_RobotComponent.OrientationZ] := FALSE;");
            sbData.AppendLine(@"ELSIF xOrientZForwardFromJogTabStartSmtS THEN");
            sbData.AppendLine(@"   stRoboticModuleItfSmtS.iq_ifManual.raxJogForwardOrientation[ROB.ET_RobotComponent.OrientationZ] := TRUE;");
            sbData.AppendLine(@"END_IF");
            sbData.AppendLine(@"");     
            // Backward Cartesian and orientation blocks mirror the forward ones on the Backward
            // arrays.
            sbData.AppendLine(@"// Backward");
            sbData.AppendLine(@"IF xCartXBackwardFromJogTabStopSmtS THEN");
            sbData.AppendLine("\txCartXBackwardFromJogTabStartSmtS := FALSE;");
            sbData.AppendLine(@"   stRoboticModuleItfSmtS.iq_ifManual.raxJogBackwardCartesian[ROB.ET_RobotComponent.CartesianX] := FALSE;");
            sbData.AppendLine(@"ELSIF xCartXBackwardFromJogTabStartSmtS THEN");
            sbData.AppendLine(@"   stRoboticModuleItfSmtS.iq_ifManual.raxJogBackwardCartesian[ROB.ET_RobotComponent.CartesianX] := TRUE;");
            sbData.AppendLine(@"END_IF");
            sbData.AppendLine(@"IF xCartYBackwardFromJogTabStopSmtS THEN");
            sbData.AppendLine("\txCartYBackwardFromJogTabStartSmtS := FALSE;");
            sbData.AppendLine(@"   stRoboticModuleItfSmtS.iq_ifManual.raxJogBackwardCartesian[ROB.ET_RobotComponent.CartesianY] := FALSE;");
            sbData.AppendLine(@"ELSIF xCartYBackwardFromJogTabStartSmtS THEN");
            sbData.AppendLine(@"   stRoboticModuleItfSmtS.iq_ifManual.raxJogBackwardCartesian[ROB.ET_RobotComponent.CartesianY] := TRUE;");
            sbData.AppendLine(@"END_IF");
            sbData.AppendLine(@"IF xCartZBackwardFromJogTabStopSmtS THEN");
            sbData.AppendLine("\txCartZBackwardFromJogTabStartSmtS := FALSE;");
            sbData.AppendLine(@"   stRoboticModuleItfSmtS.iq_ifManual.raxJogBackwardCartesian[ROB.ET_RobotComponent.CartesianZ] := FALSE;");
            sbData.AppendLine(@"ELSIF xCartZBackwardFromJogTabStartSmtS THEN");
            sbData.AppendLine(@"   stRoboticModuleItfSmtS.iq_ifManual.raxJogBackwardCartesian[ROB.ET_RobotComponent.CartesianZ] := TRUE;");
            sbData.AppendLine(@"END_IF");
            sbData.AppendLine(@"IF xOrientZBackwardFromJogTabStopSmtS THEN");
            sbData.AppendLine("\txOrientZBackwardFromJogTabStartSmtS := FALSE;");
            sbData.AppendLine(@"   stRoboticModuleItfSmtS.iq_ifManual.raxJogBackwardOrientation[ROB.ET_RobotComponent.OrientationZ] := FALSE;");
            sbData.AppendLine(@"ELSIF xOrientZBackwardFromJogTabStartSmtS THEN");
            sbData.AppendLine(@"   stRoboticModuleItfSmtS.iq_ifManual.raxJogBackwardOrientation[ROB.ET_RobotComponent.OrientationZ] := TRUE;");
            sbData.AppendLine(@"END_IF");
            sbData.AppendLine(@"");     
            // Each Stop flag is released by the matching Active array, Cartesian or Orientation,
            // for its own component and direction.
            sbData.AppendLine(@"// Reset Stop commands corresponding to the interface Jogging states");     
            sbData.AppendLine(@"// Forward");
            sbData.AppendLine(@"IF NOT stRoboticModuleItfSmtS.iq_ifManual.raxJogForwardCartesianActive[ROB.ET_RobotComponent.CartesianX] AND xCartXForwardFromJogTabStopSmtS THEN");
            sbData.AppendLine("\txCartXForwardFromJogTabStopSmtS := FALSE;");
            sbData.AppendLine(@"END_IF");
            sbData.AppendLine(@"IF NOT stRoboticModuleItfSmtS.iq_ifManual.raxJogForwardCartesianActive[ROB.ET_RobotComponent.CartesianY] AND xCartYForwardFromJogTabStopSmtS THEN");
            sbData.AppendLine("\txCartYForwardFromJogTabStopSmtS := FALSE;");
            sbData.AppendLine(@"END_IF");
            sbData.AppendLine(@"IF NOT stRoboticModuleItfSmtS.iq_ifManual.raxJogForwardCartesianActive[ROB.ET_RobotComponent.CartesianZ] AND xCartZForwardFromJogTabStopSmtS THEN");
            sbData.AppendLine("\txCartZForwardFromJogTabStopSmtS := FALSE;");
            sbData.AppendLine(@"END_IF");
            // Orientation Z's Stop is released by raxJogForwardOrientationActive, not by the
            // Cartesian Active array.
            sbData.AppendLine(@"IF NOT stRoboticModuleItfSmtS.iq_ifManual.raxJogForwardOrientationActive[ROB.ET_RobotComponent.OrientationZ] AND xOrientZForwardFromJogTabStopSmtS THEN");
            sbData.AppendLine("\txOrientZForwardFromJogTabStopSmtS := FALSE;");
            sbData.AppendLine(@"END_IF");
            sbData.AppendLine(@"");     
            sbData.AppendLine(@"// Backward");
            sbData.AppendLine(@"IF NOT stRoboticModuleItfSmtS.iq_ifManual.raxJogBackwardCartesianActive[ROB.ET_RobotComponent.CartesianX] AND xCartXBackwardFromJogTabStopSmtS THEN");
            sbData.AppendLine("\txCartXBackwardFromJogTabStopSmtS := FALSE;");
            sbData.AppendLine(@"END_IF");
            sbData.AppendLine(@"IF NOT stRoboticModuleItfSmtS.iq_ifManual.raxJogBackwardCartesianActive[ROB.ET_RobotComponent.CartesianY] AND xCartYBackwardFromJogTabStopSmtS THEN");
            sbData.AppendLine("\txCartYBackwardFromJogTabStopSmtS := FALSE;");
            sbData.AppendLine(@"END_IF");
            sbData.AppendLine(@"IF NOT stRoboticModuleItfSmtS.iq_ifManual.raxJogBackwardCartesianActive[ROB.ET_RobotComponent.CartesianZ] AND xCartZBackwardFromJogTabStopSmtS THEN");
            sbData.AppendLine("\txCartZBackwardFromJogTabStopSmtS := FALSE;");
            sbData.AppendLine(@"END_IF");
            sbData.AppendLine(@"IF NOT stRoboticModuleItfSmtS.iq_ifManual.raxJogBackwardOrientationActive[ROB.ET_RobotComponent.OrientationZ] AND xOrientZBackwardFromJogTabStopSmtS THEN");
            sbData.AppendLine("\txOrientZBackwardFromJogTabStopSmtS := FALSE;");
            sbData.AppendLine(@"END_IF");
            sbData.AppendLine(@"");     
            sbData.AppendLine(@"");     
            // Path jogging uses single BOOLs, xJogForwardPath and xJogBackwardPath, instead of
            // component-indexed arrays. It still follows the same Stop-over-Start rule.
            sbData.AppendLine(@"//");     
            sbData.AppendLine(@"// Path");
            sbData.AppendLine(@"//");     
            sbData.AppendLine(@"");     
            sbData.AppendLine(@"// Forward");
            sbData.AppendLine(@"IF xPathForwardFromJogTabStopSmtS THEN");
            sbData.AppendLine("\txPathForwardFromJogTabStartSmtS := FALSE;");
            sbData.AppendLine(@"   stRoboticModuleItfSmtS.iq_ifManual.xJogForwardPath := FALSE;");
            sbData.AppendLine(@"ELSIF xPathForwardFromJogTabStartSmtS THEN");
            sbData.AppendLine(@"   stRoboticModuleItfSmtS.iq_ifManual.xJogForwardPath := TRUE;");
            sbData.AppendLine(@"END_IF");
            sbData.AppendLine(@"");     
            sbData.AppendLine(@"// Backward");
            sbData.AppendLine(@"IF xPathBackwardFromJogTabStopSmtS THEN");
            sbData.AppendLine("\txPathBackwardFromJogTabStartSmtS := FALSE;");
            sbData.AppendLine(@"   stRoboticModuleItfSmtS.iq_ifManual.xJogBackwardPath := FALSE;");
            sbData.AppendLine(@"ELSIF xPathBackwardFromJogTabStartSmtS THEN");
            sbData.AppendLine(@"   stRoboticModuleItfSmtS.iq_ifManual.xJogBackwardPath := TRUE;");
            sbData.AppendLine(@"END_IF");
            sbData.AppendLine(@"");     
            sbData.AppendLine(@"// Reset Stop commands corresponding to the interface Jogging states");     
            sbData.AppendLine(@"// Forward");
            // The path Stop flag is released only once xJogForwardPathActive reads FALSE, as for
            // the axis and Cartesian groups.
            sbData.AppendLine(@"IF NOT stRoboticModuleItfSmtS.iq_ifManual.xJogForwardPathActive AND xPathForwardFromJogTabStopSmtS THEN");
            sbData.AppendLine("\txPathForwardFromJogTabStopSmtS := FALSE;");
            sbData.AppendLine(@"END_IF");
            sbData.AppendLine(@"");     
            sbData.AppendLine(@"// Backward");
            // The backward path Stop flag is released only once xJogBackwardPathActive reads
            // FALSE.
            sbData.AppendLine(@"IF NOT stRoboticModuleItfSmtS.iq_ifManual.xJogBackwardPathActive AND xPathBackwardFromJogTabStopSmtS THEN");
            sbData.AppendLine("\txPathBackwardFromJogTabStopSmtS := FALSE;");
            sbData.AppendLine(@"END_IF");
            sbData.AppendLine(@"");     
            sbData.AppendLine(@"");     
            // Returns the whole body text. Every line ends with the line terminator that
            // AppendLine adds, including the two trailing empty lines.
            return sbData.ToString();
        }

        #endregion

        #region Implementation
        
        /// <summary>
        /// typeof(...).Name gives the class name without its namespace, "_Cyclic_JoggingTab", the
        /// same text as the METHOD name written by Interface.
        /// </summary>
        internal static string IecPouClassName = typeof(_Cyclic_JoggingTab).Name;
        /// <summary>
        /// Holds the exact name of the Interface method as a string, so it must be updated if that
        /// method is renamed.
        /// </summary>
        internal static string IecPouInterfaceName = "Interface";
        /// <summary>
        /// Holds the exact name of the Body method as a string, and likewise must follow any rename
        /// of it.
        /// </summary>
        internal static string IecPouBodyName = "Body";

        #endregion
    }
}
