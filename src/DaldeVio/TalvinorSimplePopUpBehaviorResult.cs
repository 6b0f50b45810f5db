/*
 * Carries a nullable dialog result plus an untyped data context and input parameter.
 */
namespace DaldeVio
{
    public class TalvinorSimplePopUpBehaviorResult
    {
        public bool? DialogResult { get; set; }
        public object DataContext { get; set; }
        public object InputParameter { get; set; }
    }
}
