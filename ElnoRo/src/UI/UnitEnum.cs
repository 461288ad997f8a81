/*
 * Names the two unit systems: imperial and metric.
 */
namespace ElnoRo.UI
{
    public enum UnitEnum
    {
        Imperial,
        Metric
    }
}
