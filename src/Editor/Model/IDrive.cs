/*
 * Names a drive and its type, both as settable strings.
 */
namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model
{
    public interface IDrive
    {
        string DriveName { get; set; }

        string DriveType { get; set; }
    }
}
