/*
 * Carries one feature's tag between the data layer and its callers.
 */
namespace Encore.DataContainers
{
    public class DALFeature
    {
        public string Tag { get; set; }
    }
}
