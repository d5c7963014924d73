namespace WelroVo.CommonControls.Filtering.Implementations.RecursiveFilter.Model
{
    using WelroVo.Common.Filtering.Model;
    using WelroVo.CommonControls.Filtering.Implementations.Persistance;
    using System.Collections.Generic;

    /// <summary>
    /// A saved set of conditions joined by one boolean operation, with nested sets.
    /// </summary>
    public class RecursiveFilterSetModel
    {
        public FilterBooleanOperation BooleanOperation { get; set; }
        public List<PersistedFilterWithBooleanOperation> Filters { get; set; } = new();
        public List<RecursiveFilterSetModel> RecursiveSets { get; set; }
    }
}
