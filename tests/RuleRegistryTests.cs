/*
 * Checks that the registry's rule list is one shared mutable cell, so a list assigned through
 * RuleRegistry.Rules is seen through a reference captured beforehand.
 */
using System;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Xunit;

namespace Lint.Tests
{
	public class RuleRegistryTests
	{
		[Fact]
		public void SwappedRulesReachEveryReader()
		{
			var cell = RuleRegistry.Rules;
			Assert.True(cell.Value.IsEmpty);
			Assert.False(RuleRegistry.IsLoaded.Value);
			var rules = ListModule.OfArray(new[] {
				Tuple.Create(true, FuncConvert.FromFunc(() => true), Tuple.Create("a", "x", 1)),
				Tuple.Create(false, FuncConvert.FromFunc(() => false), Tuple.Create("b", "y", 2)) });
			RuleRegistry.Rules.Value = rules;
			Assert.Same(rules, cell.Value);
			// F# represents unit as null here, and the second rule's function returns false.
			Assert.False(cell.Value.Tail.Head.Item2.Invoke(null));
		}
	}
}
