/*
 * Holds shared static state as F# reference cells so it can be replaced in place: a list of rule
 * tuples, a loaded flag, and a counter.
 */
using System;
using System.Diagnostics;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Lint
{
	internal static class RuleRegistry
	{
		/// <summary>
		/// The immutable list starts empty, so changing it means assigning a new list to the cell's
		/// contents.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		internal static readonly FSharpRef<FSharpList<Tuple<bool, FSharpFunc<Unit, bool>, Tuple<string, string, int>>>> Rules = new FSharpRef<FSharpList<Tuple<bool, FSharpFunc<Unit, bool>, Tuple<string, string, int>>>>(FSharpList<Tuple<bool, FSharpFunc<Unit, bool>, Tuple<string, string, int>>>.Empty);

		/// <summary>
		/// Starts false.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		internal static readonly FSharpRef<bool> IsLoaded = new FSharpRef<bool>(false);

		/// <summary>
		/// Starts at zero.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		internal static int Counter;
	}
}
