/*
 * Holds optional equipment as a settable array of VrkNumbers strings.
 */
namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.Model
{
    public interface IOptionalEquipmentsSet
    {
        string[] VrkNumbers { get; set; }
    }
}
