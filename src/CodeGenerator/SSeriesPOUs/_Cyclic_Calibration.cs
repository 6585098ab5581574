namespace JaldeMex.SmartTemplate.Robot_SSeries.CodeGenerator.SSeriesPOUs
{
    using System;
    using System.Text;
    using JaldeMex.SmartTemplate.Api;
    using JaldeMex.SmartTemplate.Api.Modules;
    using JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model;

    /// <summary>
    /// Methods body of the _Cyclic_Calibration iec pou code generator.
    /// </summary>
    internal static class _Cyclic_Calibration
    {
        #region Fields

        /// <summary>
        /// The iec pou class name of the iec pou _Cyclic_Calibration.
        /// </summary>
        internal static string IecPouClassName = typeof(_Cyclic_Calibration).Name;

        /// <summary>
        /// The method name of the method/interface.
        /// </summary>
        internal static string IecPouInterfaceName = "Interface";

        /// <summary>
        /// The method name of the method/body.
        /// </summary>
        internal static string IecPouBodyName = "Body";

        #endregion

        #region Interface

        /// <summary>
        /// Gets the iec code string for the iec pou _Cyclic_Calibration interface part.
        /// </summary>
        /// <param name="module">The common module itf(<see cref="IModule"/>), containing the module related properties and settings.</param>
        /// <param name="robotData">The br module data itf(<see cref="IModuleDataSSeries"/>), containing the module config data.</param>
        /// <returns>A string containing the _Cyclic_Calibration iec code interface part.</returns>
        internal static string Interface(IModule module, IModuleDataSSeries robotData)
        {
            if (module == null)
            {
                // ArgumentNullException takes this whole formatted text as its parameter name, so
                // the class and method names end up in the exception's ParamName rather than in a
                // message.
                throw new ArgumentNullException(string.Format("{0}.{1}(..): {2} is null.", IecPouClassName, IecPouInterfaceName, "module"));
            }

            if (robotData == null)
            {
                throw new ArgumentNullException(string.Format("{0}.{1}(..): {2} is null.", IecPouClassName, IecPouInterfaceName, "robotData"));
            }

            // The interface part is the method header plus its variable sections; the body
            // generator relies on etDiag, etDiagExtPDL and sMsg being declared here as locals of
            // the same method.
            StringBuilder code = new StringBuilder();

            code.AppendLine(@"// Generated with");
            code.AppendLine(string.Format(@"// - Title  : {0}", module.ModuleIdentification.Title));
            code.AppendLine(string.Format(@"// - Vendor : {0}", module.ModuleIdentification.Vendor));
            code.AppendLine(string.Format(@"// - Version: {0}", module.ModuleIdentification.Version));
            code.AppendLine(string.Empty);
            // The 'hide' attribute keeps this private cyclic method out of the user's view of the
            // generated module.
            code.AppendLine(@"{attribute 'hide'}");
            code.AppendLine(string.Empty);
            code.AppendLine(@"METHOD PRIVATE _Cyclic_Calibration");

            code.AppendLine(@"VAR_INPUT");
            code.AppendLine(@"END_VAR");
            code.AppendLine(@"VAR");
            code.AppendLine(@"	etDiag			: GD.ET_Diag;");
            code.AppendLine(@"	etDiagExtPDL	: PDL.ET_DiagExt;");
            // STRING[80] caps the message written by PDL.FC_SaveAxisPosition at 80 characters.
            code.AppendLine(@"	sMsg			: STRING[80];");
            code.AppendLine(@"END_VAR");
            return code.ToString();
        }

        #endregion

        #region Body

        /// <summary>
        /// Gets the iec code string for the iec pou _Cyclic_Calibration body part.
        /// </summary>
        /// <param name="module">The common module itf(<see cref="IModule"/>), containing the module related properties and settings.</param>
        /// <param name="robotData">The br module data itf(<see cref="IModuleDataSSeries"/>), containing the module config data.</param>
        /// <returns>A string containing the _Cyclic_Calibration iec code body part.</returns>
        internal static string Body(IModule module, IModuleDataSSeries robotData)
        {
            if (module == null)
            {
                throw new ArgumentNullException(string.Format("{0}.{1}(..): {2} is null.", IecPouClassName, IecPouBodyName, "module"));
            }

            if (robotData == null)
            {
                throw new ArgumentNullException(string.Format("{0}.{1}(..): {2} is null.", IecPouClassName, IecPouBodyName, "robotData"));
            }

            // The emitted text is Structured Text that runs every PLC cycle, so each block below
            // sees the state the earlier blocks left in the same cycle.
            StringBuilder code = new StringBuilder();

            // IF xCalibrationRequestSmtS THEN
            code.AppendLine(@"IF xCalibrationRequestSmtS THEN");

            // Calibration is requested by user
            code.AppendLine(@"// Calibration is requested by user");

            // While calibration is requested the robot submodule is held disabled, and the flag
            // records that it was enabled so that it is only re-enabled afterwards if it had been
            // enabled before.
            code.AppendLine(string.Empty);

            // IF astSubModuleInterfaceSmtS[c_udiRobotSmtS].i_xEnable THEN
            code.AppendLine(@"	IF astSubModuleInterfaceSmtS[c_udiRobotSmtS].i_xEnable THEN");

            // The robotic module is enabled -> Set flag
            code.AppendLine(@"	// The robotic module is enabled -> Set flag");

            code.AppendLine(string.Empty);

            // 	xRoboticModuleWasEnabledSmtS := TRUE;
            code.AppendLine(@"		xRoboticModuleWasEnabledSmtS := TRUE;");

            code.AppendLine(string.Empty);

            // END_IF
            code.AppendLine(@"	END_IF");

            code.AppendLine(string.Empty);

            // Disable robotic module
            code.AppendLine(@"	// Disable robotic module");

            // astSubModuleInterfaceSmtS[c_udiRobotSmtS].i_xEnable := FALSE;
            code.AppendLine(@"	astSubModuleInterfaceSmtS[c_udiRobotSmtS].i_xEnable := FALSE;");

            // The ELSIF fires only on the first cycle after the request drops, because it clears
            // xRoboticModuleWasEnabledSmtS itself; a submodule that was disabled before
            // calibration stays disabled.
            code.AppendLine(string.Empty);

            // ELSIF NOT xCalibrationRequestSmtS AND xRoboticModuleWasEnabledSmtS THEN
            code.AppendLine(@"ELSIF NOT xCalibrationRequestSmtS AND xRoboticModuleWasEnabledSmtS THEN");

            // Calibration is not requested any more and the robotic module was enabled
            code.AppendLine(@"// Calibration is not requested any more and the robotic module was enabled");

            code.AppendLine(string.Empty);

            // xRoboticModuleWasEnabledSmtS:= FALSE;
            code.AppendLine(@"	xRoboticModuleWasEnabledSmtS:= FALSE;");

            code.AppendLine(string.Empty);

            // astSubModuleInterfaceSmtS[c_udiRobotSmtS].i_xEnable := TRUE;
            code.AppendLine(@"	astSubModuleInterfaceSmtS[c_udiRobotSmtS].i_xEnable := TRUE;");

            code.AppendLine(string.Empty);

            // END_IF
            code.AppendLine(@"END_IF");

            code.AppendLine(string.Empty);

            // The calibration interface is handed over only once the robot submodule reports
            // q_xActive FALSE, so calibration never runs against an active robot; in every other
            // cycle it is reset to 0.
            code.AppendLine(string.Empty);

            // IF xCalibrationRequestSmtS AND NOT astSubModuleInterfaceSmtS[c_udiRobotSmtS].q_xActive THEN
            code.AppendLine(@"IF xCalibrationRequestSmtS AND NOT astSubModuleInterfaceSmtS[c_udiRobotSmtS].q_xActive THEN");

            // Calibration is requested and the robotic module is disabled
            code.AppendLine(@"// Calibration is requested and the robotic module is disabled");

            code.AppendLine(string.Empty);

            // Set calibration interface
            code.AppendLine(@"	// Set calibration interface");

            // ifCalibrationMethodSmtS := fbRobotSSeriesSmtS.ifCalibration;
            code.AppendLine(@"	ifCalibrationMethodSmtS := fbRobotSSeriesSmtS.ifCalibration;");

            code.AppendLine(string.Empty);

            // ELSE
            code.AppendLine(@"ELSE");

            code.AppendLine(string.Empty);

            // Reset calibration interface
            code.AppendLine(@"	// Reset calibration interface");

            // ifCalibrationMethodSmtS := 0;
            code.AppendLine(@"	ifCalibrationMethodSmtS := 0;");

            code.AppendLine(string.Empty);

            // END_IF
            code.AppendLine(@"END_IF");

            // Calibration is called every cycle, also with a 0 interface, and its q_xRequest
            // output drives xCalibrationRequestSmtS for the next cycle's checks.
            code.AppendLine(string.Empty);

            // Call user method
            code.AppendLine(@"// Call user method");

            // Calibration(i_ifCalibration		:= ifCalibrationMethodSmtS,
            code.AppendLine(@"Calibration(i_ifCalibration	:= ifCalibrationMethodSmtS,");
            //              q_xRequest		=> xCalibrationRequestSmtS);
            code.AppendLine(@"			q_xRequest		=> xCalibrationRequestSmtS);");

            code.AppendLine(string.Empty);

            // When the standard module is disabled during an active calibration, Stop is issued
            // once; xCalibrationStopActiveSmtS blocks a repeat in the next cycle and is cleared
            // again as soon as the condition no longer holds.
            code.AppendLine(string.Empty);

            // IF NOT iq_stStandardModuleItf.i_xEnable AND NOT xCalibrationStopActiveSmtS AND (ifCalibrationMethodSmtS <> 0) THEN
            code.AppendLine(@"IF NOT iq_stStandardModuleItf.i_xEnable AND NOT xCalibrationStopActiveSmtS AND (ifCalibrationMethodSmtS <> 0) THEN");

            // Robot module is going to be disabled calibration is not stopped and calibration was active
            code.AppendLine(@"// Robot module is going to be disabled calibration is not stopped and calibration was active");

            // Clearing the request here makes the next cycle take the ELSIF branch above, which
            // re-enables the robot submodule if it had been enabled.
            code.AppendLine(string.Empty);

            // xCalibrationRequestSmtS := FALSE;
            code.AppendLine(@"	xCalibrationRequestSmtS := FALSE;");

            code.AppendLine(string.Empty);

            // 	fbRobotSSeriesSmtS.ifCalibration.Stop(q_etDiag	=> ,
            code.AppendLine(@"	fbRobotSSeriesSmtS.ifCalibration.Stop(q_etDiag	=> ,");
            //                 q_etDiagExt	=> ,
            code.AppendLine(@"											q_etDiagExt	=> ,");
            //                 q_sMsg		=> );
            code.AppendLine(@"											q_sMsg		=> );");

            code.AppendLine(string.Empty);

            // 	xCalibrationStopActiveSmtS := TRUE;
            code.AppendLine(@"	xCalibrationStopActiveSmtS := TRUE;");

            code.AppendLine(string.Empty);

            // ELSE
            code.AppendLine(@"ELSE");

            code.AppendLine(string.Empty);

            // xCalibrationStopActiveSmtS := FALSE;
            code.AppendLine(@"	xCalibrationStopActiveSmtS := FALSE;");

            code.AppendLine(string.Empty);

            // END_IF
            code.AppendLine(@"END_IF");

            code.AppendLine(string.Empty);

            // The exception flag is cleared at the start of each cycle with calibration requested,
            // so a save failure is only reported for as long as it keeps recurring; outside this
            // branch the flag keeps its last value.
            code.AppendLine(string.Empty);

            // IF xRotationalAxisRequiredSmtS AND xCalibrationRequestSmtS THEN
            code.AppendLine(@"IF xRotationalAxisRequiredSmtS AND xCalibrationRequestSmtS THEN");

            // A rotational axis is required and calibration is requested
            code.AppendLine(@"// A rotational axis is required and calibration is requested");

            code.AppendLine(string.Empty);

            // xSaveAxisPositionExceptionSmtS := FALSE;
            code.AppendLine(@"	xSaveAxisPositionExceptionSmtS := FALSE;");

            // The position is saved only when both the retain target pointer and the axis
            // interface are non-zero; pstRestorePositionRotationalAxisSmtS^ is dereferenced only
            // inside that check.
            code.AppendLine(string.Empty);

            // IF pstRestorePositionRotationalAxisSmtS <> 0 THEN
            code.AppendLine(@"	IF pstRestorePositionRotationalAxisSmtS <> 0 THEN");

            // Restore position from retain is selected as homing mode 
            code.AppendLine(@"	// Restore position from retain is selected as homing mode ");

            code.AppendLine(string.Empty);

            // 		IF ifRotationalAxisSmtS <> 0 THEN
            code.AppendLine(@"		IF ifRotationalAxisSmtS <> 0 THEN");

            code.AppendLine(string.Empty);

            // PDL.FC_SaveAxisPosition(i_etPosType				:= PDL.ET_PosType.MechPosition,
            code.AppendLine(@"			PDL.FC_SaveAxisPosition(i_etPosType				:= PDL.ET_PosType.MechPosition,");
            //                          i_ifDrive				:= ifRotationalAxisSmtS,
            code.AppendLine(@"									i_ifDrive				:= ifRotationalAxisSmtS,");
            //                          iq_stRestorePosition	:= pstRestorePositionRotationalAxisSmtS^,
            code.AppendLine(@"									iq_stRestorePosition	:= pstRestorePositionRotationalAxisSmtS^,");
            //                          q_etDiag				=> etDiag,
            code.AppendLine(@"									q_etDiag				=> etDiag,");
            //                          q_etDiagExt				=> etDiagExtPDL,
            code.AppendLine(@"									q_etDiagExt				=> etDiagExtPDL,");
            //                          q_sMsg					=> sMsg);
            code.AppendLine(@"									q_sMsg					=> sMsg);");

            // Because of the NOT xSaveAxisPositionExceptionSmtS guard, only the first failure in a
            // cycle writes the message, which is built as 'PDL.FC_SaveAxisPosition - ' followed by
            // the diag text, ' - ', and the extended diag text.
            code.AppendLine(string.Empty);

            // IF etDiag <> GD.ET_Diag.Ok AND NOT xSaveAxisPositionExceptionSmtS THEN
            code.AppendLine(@"			IF etDiag <> GD.ET_Diag.Ok AND NOT xSaveAxisPositionExceptionSmtS THEN");

            // xSaveAxisPositionExceptionSmtS := TRUE;
            code.AppendLine(@"				xSaveAxisPositionExceptionSmtS := TRUE;");

            code.AppendLine(string.Empty);

            // 				stSaveAxisPositionExceptionSmtS.sMsg := PDL.FC_MultiConcat( i_sString1 := 'PDL.FC_SaveAxisPosition - ', 
            code.AppendLine(@"				stSaveAxisPositionExceptionSmtS.sMsg := PDL.FC_MultiConcat(	i_sString1 := 'PDL.FC_SaveAxisPosition - ', ");
            //										i_sString2 := GD.FC_EtDiagToString(i_etDiag := etDiag), 
            code.AppendLine(@"																	i_sString2 := GD.FC_EtDiagToString(i_etDiag := etDiag), ");
            //										i_sString3 := ' - ', 
            code.AppendLine(@"																	i_sString3 := ' - ', ");
            //										i_sString4 := PDL.FC_EtDiagExtToString(i_etDiagExt := etDiagExtPDL));
            code.AppendLine(@"																	i_sString4 := PDL.FC_EtDiagExtToString(i_etDiagExt := etDiagExtPDL));");

            // END_IF
            code.AppendLine(@"			END_IF");

            code.AppendLine(string.Empty);

            // END_IF
            code.AppendLine(@"		END_IF");

            code.AppendLine(string.Empty);

            // END_IF
            code.AppendLine(@"	END_IF");

            code.AppendLine(string.Empty);

            // END_IF
            code.AppendLine(@"END_IF");

            // The exception is raised through stSaveAxisPositionExceptionSmtS, which also carries
            // the message text above.
            code.AppendLine(string.Empty);

            // Set exception if any exception occurred
            code.AppendLine(@"// **************************************************************************************************************");

            code.AppendLine(@"// Set exception if any exception occurred");

            code.AppendLine(string.Empty);

            // TPL.FC_SetException( 	i_xExceptionActive 		:= xSaveAxisPositionExceptionSmtS, 
            code.AppendLine( @"TPL.FC_SetException(i_xExceptionActive	:= xSaveAxisPositionExceptionSmtS, ");
            //                  		iq_stException := stSaveAxisPositionExceptionSmtS,
            code.AppendLine( @"					iq_stException		:= stSaveAxisPositionExceptionSmtS,");
            //                  		iq_stExceptionList := iq_stExceptionList, 
            code.AppendLine( @"					iq_stExceptionList	:= iq_stExceptionList, ");
            //                  		iq_stLogDataList := iq_stLogDataList);
            code.AppendLine( @"					iq_stLogDataList	:= iq_stLogDataList);");

            code.AppendLine(string.Empty);

            code.AppendLine(string.Empty);

            return code.ToString();
        }

        #endregion
    }
}
