using System;

/// <summary>
/// The empty.
/// </summary>
/// <typeparam name="T">
/// </typeparam>
public static class Empty<T> where T : Empty
{
	/// <summary>
	/// Initializes static members of the <see cref="Empty{T}"/> class.
	/// </summary>
	static Empty()
	{
		// Passing true lets a non-public parameterless constructor be used, so placeholder types
		// may hide their constructor.
		var empty = (T)Activator.CreateInstance(typeof(T), true);
		empty.MarkEmpty();
		// Built once per T on first use and shared afterwards, so callers must not mutate the
		// placeholder.
		Instance = empty;
	}

	/// <summary>
	/// Gets the instance.
	/// </summary>
	public static T Instance { get; }
}
