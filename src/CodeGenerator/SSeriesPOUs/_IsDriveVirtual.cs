/*
 * Emits the IEC Structured Text source of a hidden private method that tells whether a drive is
 * virtual, as two strings: Interface produces the declaration header and Body produces the
 * implementation. Body reads only names that Interface declares (i_ifDrive, q_etDiag, q_sMsg,
 * xSuccess, ifSercosDeviceIdentification), so the two methods must be changed together. Both
 * methods validate their arguments the same way. Apart from the module identification lines, both
 * return fixed text.
 */
using System;
using System.Text;
using JaldeMex.SmartTemplate.Api.Modules;

namespace JaldeMex.SmartTemplate.Robot_SSeries.CodeGenerator.SSeriesPOUs
{
    internal static class _IsDriveVirtual
    {
        internal static string Interface(IModule module, Editor.Model.IModuleDataSSeries robotData)
        {
            // The formatted text goes into the single-argument ArgumentNullException constructor,
            // so it ends up as the exception's ParamName rather than its Message.
            if (module == null)
            {
                throw new ArgumentNullException(string.Format("_IsDriveVirtual.Interface(..): {0} is null.", "module"));
            }
            if (robotData == null)
            {
                throw new ArgumentNullException(string.Format("_IsDriveVirtual.Interface(..): {0} is null.", "robotData"));
            }

            var builder = new StringBuilder();
            builder.AppendLine("// Generated with");
            // The three header lines copy Title, Vendor and Version from
            // module.ModuleIdentification, so each generated method records which module produced
            // it.
            builder.AppendLine(string.Format("// - Title  : {0}", module.ModuleIdentification.Title));
            builder.AppendLine(string.Format("// - Vendor : {0}", module.ModuleIdentification.Vendor));
            builder.AppendLine(string.Format("// - Version: {0}", module.ModuleIdentification.Version));
            builder.AppendLine(string.Empty);
            builder.AppendLine(@"{attribute 'hide'}");
            builder.AppendLine(string.Empty);
            builder.AppendLine(@"METHOD PRIVATE _IsDriveVirtual : BOOL");
            builder.AppendLine(@"VAR_INPUT");
            builder.AppendLine(@"	i_ifDrive	: SystemConfigurationItf.IF_Drive;");
            builder.AppendLine(@"END_VAR");
            builder.AppendLine(@"VAR_OUTPUT");
            // q_etDiag is declared with Ok as its initial value, so it reports an error only where
            // Body assigns one.
            builder.AppendLine(@"	q_etDiag	: GD.ET_Diag := GD.ET_Diag.Ok;");
            builder.AppendLine(@"	q_sMsg		: STRING[80];");
            builder.AppendLine(@"END_VAR");
            builder.AppendLine(@"VAR");
            builder.AppendLine(@"	xSuccess						: BOOL;");
            builder.AppendLine(@"	ifSercosDeviceIdentification	: SystemConfigurationItf.IF_SercosDeviceIdentification;");
            builder.AppendLine(@"END_VAR");

            return builder.ToString();
        }

        internal static string Body(IModule module, Editor.Model.IModuleDataSSeries robotData)
        {
            if (module == null)
            {
                throw new ArgumentNullException(string.Format("_IsDriveVirtual.Body(..): {0} is null.", "module"));
            }
            if (robotData == null)
            {
                throw new ArgumentNullException(string.Format("_IsDriveVirtual.Body(..): {0} is null.", "robotData"));
            }

            var builder = new StringBuilder();
            // Two failure paths exist: a zero drive reference, or a drive that does not expose
            // IF_SercosDeviceIdentification. Both set InputParameterInvalid and a message and
            // leave the method result unassigned, so a caller must read q_etDiag before relying on
            // the BOOL.
            builder.AppendLine(@"IF i_ifDrive = 0 THEN");
            builder.AppendLine(string.Empty);
            builder.AppendLine(@"	q_etDiag	:= GD.ET_Diag.InputParameterInvalid;");
            builder.AppendLine(@"	q_sMsg		:= 'i_ifDrive not set';		");
            builder.AppendLine(string.Empty);
            builder.AppendLine(@"ELSE");
            builder.AppendLine(string.Empty);
            // Both the __QUERYINTERFACE result and the zero check on the queried reference are
            // tested, so either kind of failure leads to the same diagnosis.
            builder.AppendLine(@"	xSuccess := __QUERYINTERFACE(i_ifDrive, ifSercosDeviceIdentification);");
            builder.AppendLine(@"	IF NOT xSuccess OR ifSercosDeviceIdentification = 0 THEN");
            builder.AppendLine(string.Empty);
            builder.AppendLine(@"		q_etDiag	:= GD.ET_Diag.InputParameterInvalid;");
            builder.AppendLine(@"		q_sMsg		:= Standard.CONCAT(i_ifDrive.Name, ' - IF_SercosDeviceIdentification not implemented');	");
            builder.AppendLine(string.Empty);
            builder.AppendLine(@"	ELSE");
            builder.AppendLine(string.Empty);
            // A WorkingState of 0 yields TRUE; any other value, for example 3, yields FALSE.
            builder.AppendLine(@"		IF ifSercosDeviceIdentification.WorkingState = 0 THEN	// Drive is virtual");
            builder.AppendLine(@"			_IsDriveVirtual := TRUE;");
            builder.AppendLine(@"		ELSE");
            builder.AppendLine(@"			_IsDriveVirtual := FALSE;");
            builder.AppendLine(@"		END_IF");
            builder.AppendLine(string.Empty);
            builder.AppendLine(@"	END_IF");
            builder.AppendLine(string.Empty);
            builder.AppendLine(@"END_IF");
            builder.AppendLine(string.Empty);

            return builder.ToString();
        }

        /// <summary>
        /// Resolves to "_IsDriveVirtual". Together with the two names below, it identifies this
        /// class and its two text-producing methods.
        /// </summary>
        internal static string IecPouClassName = typeof(_IsDriveVirtual).Name;

        internal static string IecPouInterfaceName = "Interface";

        internal static string IecPouBodyName = "Body";
    }
}
