using System;

namespace System.Runtime.CompilerServices {
	/// <summary>
	/// Marks that this field is a dependency property for the purpose of JavaScript generation.
	/// </summary>
	[AttributeUsage( AttributeTargets.Field )]
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	public class DependencyPropertyConstantAttribute : Attribute
	{
	}
}
