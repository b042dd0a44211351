/*
 * Three map modes, implicitly numbered 0, 1, 2 in declaration order.
 */
namespace TachoMeterReader.App.Control.Map
{
    public enum MapModeEnum
    {
        /// <summary>
        /// Zero, so an unset MapModeEnum field defaults to this.
        /// </summary>
        EditPoint,
        EditArea,
        ReadOnly
    }
}
