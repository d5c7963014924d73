/*
 * Runs the recursive filter builder over four fixed items. Kept turns a RecursiveFilterSetModel
 * into an IFilter<Item>, with Name and Length as the only available filters. It then returns the
 * names of the passing items, joined by commas in array order. FilterBy maps an item to one field
 * and passes that value through unchanged, so every rule compares the raw field. The tests cover
 * nested sets, unknown keys, sets without conditions and each comparison rule.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelroVo.BimCore.Filtering.ParameterFilters.Rules;
using WelroVo.Common.Filtering.Interfaces;
using WelroVo.Common.Filtering.Model;
using WelroVo.Common.ValueProviders.Interfaces;
using WelroVo.CommonControls.Filtering.Implementations.Persistance;
using WelroVo.CommonControls.Filtering.Implementations.RecursiveFilter.Model;
using Xunit;

namespace WelroVo.Tests
{
    public class FilteringTests
    {
        private class Item(string name, double length)
        {
            public string Name => name;
            public double Length => length;
        }

        /// <summary>Filters by a field: the field is the parameter, and a parameter's value is itself.</summary>
        private class FilterBy(string key, Func<Item, object> field)
            : IFilterBy<Item, object, object>, IValueProvider<Item, object>, IValueProvider<object, object>
        {
            public string Key => key;
            public IValueProvider<Item, object> ParameterProvider => this;
            public IValueProvider<object, object> ValueProvider => this;
            object IValueProvider<Item, object>.Provide(Item item) => field(item);
            object IValueProvider<object, object>.Provide(object parameter) => parameter;
        }

        /// <summary>
        /// The names and lengths are chosen so that each theory row keeps a different subset.
        /// </summary>
        private static readonly Item[] Items = { new("B1", 3), new("B2", 12), new("B3", 7), new("C1", 15) };

        private static string Kept(RecursiveFilterSetModel model)
        {
            var available = new List<IFilterBy<Item, object, object>> { new FilterBy("Name", item => item.Name), new FilterBy("Length", item => item.Length) };
            IFilter<Item> filter = RecursiveFilteringRulesConverterToFilter<Item, object>.ConstructRecursiveFilter(model, available);
            // Where keeps the array order, so the expected strings always list names in the order
            // B1, B2, B3, C1.
            return string.Join(",", Items.Where(filter.Passes).Select(item => item.Name));
        }

        private static PersistedFilterWithBooleanOperation Condition(string key, ParameterFilterRule rule, string value) =>
            new() { FilterKey = key, Rule = rule, Value = value };

        [Fact]
        public void NestedSetsKeepTheRightItemsAndSkipUnavailableConditions()
        {
            // Width has no matching FilterBy, so that condition is skipped. "Name contains B"
            // keeps B1, B2 and B3. The nested Or set must also hold and keeps lengths above 10 or
            // below 4, which gives B2 (12) and B1 (3).
            var model = new RecursiveFilterSetModel
            {
                Filters = [Condition("Name", ParameterFilterRule.Contains, "B"), Condition("Width", ParameterFilterRule.Equal, "1")],
                RecursiveSets =
                [
                    new RecursiveFilterSetModel
                    {
                        BooleanOperation = FilterBooleanOperation.Or,
                        Filters = [Condition("Length", ParameterFilterRule.Greater, "10"), Condition("Length", ParameterFilterRule.Less, "4")]
                    }
                ]
            };

            Assert.Equal("B1,B2", Kept(model));
        }

        [Fact]
        public void SetsWithoutConditionsOfTheirOwnAddNone()
        {
            // A null Filters list adds no condition at the top level, so only the nested Name = B1
            // decides. An Or set with no conditions at all keeps every item rather than none.
            var nullFilters = new RecursiveFilterSetModel { Filters = null, RecursiveSets = [new RecursiveFilterSetModel { Filters = [Condition("Name", ParameterFilterRule.Equal, "B1")] }] };

            Assert.Equal("B1", Kept(nullFilters));
            Assert.Equal("B1,B2,B3,C1", Kept(new RecursiveFilterSetModel { BooleanOperation = FilterBooleanOperation.Or }));
        }

        /// <summary>
        /// Length compares as a number: Greater than 7 keeps 12 and 15, and Less than 7.5 keeps 3
        /// and 7. Less than 7 on the text field Name keeps nothing.
        /// </summary>
        [Theory]
        [InlineData(ParameterFilterRule.Equal, "Name", "B3", "B3")]
        [InlineData(ParameterFilterRule.NotEqual, "Name", "B3", "B1,B2,C1")]
        [InlineData(ParameterFilterRule.Contains, "Name", "1", "B1,C1")]
        [InlineData(ParameterFilterRule.Greater, "Length", "7", "B2,C1")]
        [InlineData(ParameterFilterRule.Less, "Length", "7.5", "B1,B3")]
        [InlineData(ParameterFilterRule.Less, "Name", "7", "")]
        public void RulesCompareTextAndNumbers(ParameterFilterRule rule, string key, string value, string kept)
        {
            Assert.Equal(kept, Kept(new RecursiveFilterSetModel { Filters = [Condition(key, rule, value)] }));
        }
    }
}
