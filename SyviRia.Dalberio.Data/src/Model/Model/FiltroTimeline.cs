/*
 * An empty class; it declares no properties, fields or methods.
 */
namespace SyviRia.Dalberio.Model.Model
{
    public class FiltroTimeline
    {
    }
}
