/*
 * Tests that a recursive filter model turns into a filter over key/value dictionaries and keeps
 * the right elements. Kept builds the filter from a model and the two value providers in
 * Available, then parses each "key=value" string into a dictionary and checks it against the
 * filter. The tests cover nested And/Or sets, the NotEqual and Contains conditions, rules on a
 * parameter with no provider, and filter lists left null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorteVia.Common.Filtering.Interfaces;
using TorteVia.Common.Filtering.Model;
using TorteVia.CommonControls.Filtering.Implementations.Persistance;
using TorteVia.CommonControls.Filtering.Implementations.RecursiveFilter.Model;
using Xunit;

public class FilteringTests
{
    private class ValueOf : IFilterBy<Dictionary<string, string>, string, object>
    {
        public ValueOf(string parameter) => Parameter = parameter;
        public string Parameter { get; }
        /// <summary>
        /// A missing key yields null, so a rule on that key compares against null instead of
        /// throwing.
        /// </summary>
        public object Provide(Dictionary<string, string> item) => item.TryGetValue(Parameter, out var value) ? value : null;
    }

    /// <summary>
    /// Only A and B have providers, so rules naming any other parameter find no match here.
    /// </summary>
    private static readonly List<IFilterBy<Dictionary<string, string>, string, object>> Available = new() { new ValueOf("A"), new ValueOf("B") };

    private static PersitedFilterWithBooleanOperation Rule(string parameter, FilterCondition condition, string value) =>
        new() { Parameter = parameter, Condition = condition, Value = value };

    private static string[] Kept(RecursiveFilterSetModel model, params string[] elements)
    {
        var filter = RecursiveFilteringRulesConverterToFilter<Dictionary<string, string>, string>.ConstructRecursiveFilter(model, Available);
        // Each element becomes a dictionary by splitting on ',' and then on '='; a pair without
        // '=' would throw IndexOutOfRangeException, and a repeated key would throw in
        // ToDictionary.
        return elements.Where(e => filter.IsMatch(e.Split(',').ToDictionary(p => p.Split('=')[0], p => p.Split('=')[1]))).ToArray();
    }

    [Fact]
    public void NestedRuleSetKeepsMatchingElements()
    {
        var model = new RecursiveFilterSetModel
        {
            BooleanOperation = BooleanOperation.And,
            Filters = new() { Rule("A", FilterCondition.Equal, "x") },
            RecursiveSets = new()
            {
                new() { BooleanOperation = BooleanOperation.Or, Filters = new() { Rule("B", FilterCondition.Equal, "y"), Rule("B", FilterCondition.Equal, "z") } }
            }
        };
        // The model reads A == x And (B == y Or B == z): "A=x,B=w" fails the inner Or set, and
        // "A=q,B=y" fails on A.
        Assert.Equal(new[] { "A=x,B=y", "A=x,B=z" }, Kept(model, "A=x,B=y", "A=x,B=z", "A=x,B=w", "A=q,B=y"));

        var other = new RecursiveFilterSetModel
        {
            BooleanOperation = BooleanOperation.And,
            Filters = new() { Rule("A", FilterCondition.NotEqual, "x"), Rule("B", FilterCondition.Contains, "ell") }
        };
        // Only "A=q,B=yellow" passes both rules; "A=x,B=yellow" fails NotEqual, and "A=q,B=blue"
        // does not contain "ell".
        Assert.Equal(new[] { "A=q,B=yellow" }, Kept(other, "A=q,B=yellow", "A=x,B=yellow", "A=q,B=blue"));
    }

    [Fact]
    public void UnknownParameterIsLeftOutAndMissingRulesThrow()
    {
        var unknown = new RecursiveFilterSetModel { Filters = new() { Rule("A", FilterCondition.Equal, "x"), Rule("C", FilterCondition.Equal, "1") } };
        // The rule on C is expected to be dropped, so only the A rule decides the result.
        Assert.Equal(new[] { "A=x,B=y" }, Kept(unknown, "A=x,B=y", "A=q,B=y"));

        var nestedNull = new RecursiveFilterSetModel
        {
            Filters = new() { Rule("A", FilterCondition.Equal, "x") },
            RecursiveSets = new() { new() { BooleanOperation = BooleanOperation.Or } }
        };
        // The nested set has no Filters list, and both this model and the empty one below are
        // expected to throw NullReferenceException.
        Assert.Throws<NullReferenceException>(() => Kept(nestedNull, "A=x,B=y"));
        Assert.Throws<NullReferenceException>(() => Kept(new RecursiveFilterSetModel(), "A=q,B=y"));
    }
}
