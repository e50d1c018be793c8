using System;
using System.Linq;
using System.Diagnostics;

namespace System.Runtime.CompilerServices {
	/// <summary>
	/// Suppresses the copying of a member in this class as a new member in the implementing metawidget class.
	/// </summary>
	[AttributeUsage( AttributeTargets.All )]
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	public class SuppressWidgetMemberCopyAttribute : WidgetAttributeBase {
	}

	/// <summary>
	/// Suppresses the copying of a member in this class as a new member in the implementing metawidget class for java platform only
	/// </summary>
	[AttributeUsage( AttributeTargets.All )]
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	public class JAVASuppressWidgetMemberCopyAttribute : SuppressWidgetMemberCopyAttribute {
	}

	/// <summary>
	/// Suppresses the copying of a member in this class as a new member in the implementing metawidget class for Objective-C platform only
	/// </summary>
	[AttributeUsage( AttributeTargets.All )]
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	public class OBJCSuppressWidgetMemberCopyAttribute : SuppressWidgetMemberCopyAttribute {
	}

	/// <summary>
	/// Suppresses the copying of a member in this class as a new member in the implementing metawidget class for JavaScript platform only
	/// </summary>
	[AttributeUsage( AttributeTargets.All )]
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	public class JSSuppressWidgetMemberCopyAttribute : SuppressWidgetMemberCopyAttribute {
	}

	#region Default value attributes

	/// <summary>
	/// Renders a default value for the property when a metawidget class is created.
	/// The default value should be a string.
	/// </summary>
	[AttributeUsage( AttributeTargets.Property )]
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	public class WidgetDefaultStringAttribute : Attribute {
		/// <summary>
		/// Attribute arguments must be compile-time constants, so the default can be a literal or a
		/// const string. It can also be null, and this constructor stores null as given.
		/// </summary>
		public WidgetDefaultStringAttribute( string value ) {
			// The value is stored unchanged. Any quoting or case conversion for a target language
			// is left to whatever reads the attribute.
			this.Value = value;
		}
		/// <summary>
		/// This has a public setter, so attribute syntax can also assign it as a named argument. A
		/// named argument runs after the constructor and overrides the positional value.
		/// </summary>
		public string Value { get; set; }
	}

	/// <summary>
	/// Renders a string default value for the property when a metawidget class is created for Java platform only
	/// </summary>
	[AttributeUsage( AttributeTargets.Property )]
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	public class JAVAWidgetDefaultStringAttribute : WidgetDefaultStringAttribute {
		/// <summary>
		/// Derives from WidgetDefaultStringAttribute. A reflection query for the base type with the
		/// default lookup also returns this Java-only variant, so a reader that wants the
		/// per-platform override has to test for the exact type.
		/// </summary>
		public JAVAWidgetDefaultStringAttribute( string value )
			: base( value ) {
		}
	}

	/// <summary>
	/// Renders a string default value for the property when a metawidget class is created for ObjC platform only
	/// </summary>
	[AttributeUsage( AttributeTargets.Property )]
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	public class OBJCWidgetDefaultStringAttribute : WidgetDefaultStringAttribute {
		/// <summary>
		/// Same shape as the Java variant. AttributeUsage is inherited from the base, and
		/// AllowMultiple defaults to false. A property can therefore carry the general attribute
		/// and this one together, but not two of this one.
		/// </summary>
		public OBJCWidgetDefaultStringAttribute( string value )
			: base( value ) {
		}
	}

	/// <summary>
	/// Renders a string default value for the property when a metawidget class is created for JS platform only
	/// </summary>
	[AttributeUsage( AttributeTargets.Property )]
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	public class JSWidgetDefaultStringAttribute : WidgetDefaultStringAttribute {
		/// <summary>
		/// Only the value is passed to the base; the JavaScript-only meaning comes from the type
		/// alone.
		/// </summary>
		public JSWidgetDefaultStringAttribute( string value )
			: base( value ) {
		}
	}

	/// <summary>
	/// Renders a default value for the property when a metawidget class is created.
	/// The default value should be a double.
	/// </summary>
	[AttributeUsage( AttributeTargets.Property )]
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	public class WidgetDefaultNumberAttribute : Attribute {
		/// <summary>
		/// Integer literals such as 5 convert implicitly to double, so [WidgetDefaultNumber(5)]
		/// compiles and stores 5.0. Integral and floating defaults cannot be told apart once
		/// stored.
		/// </summary>
		public WidgetDefaultNumberAttribute( double value ) {
			// Stored as a double. Integers above 2^53 may not survive the round trip exactly.
			this.Value = value;
		}
		/// <summary>
		/// A named argument, as in Value = 2.5, replaces whatever the constructor stored.
		/// </summary>
		public double Value { get; set; }
	}

	/// <summary>
	/// Renders a number default value for the property when a metawidget class is created for Java platform only
	/// </summary>
	[AttributeUsage( AttributeTargets.Property )]
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	public class JAVAWidgetDefaultNumberAttribute : WidgetDefaultNumberAttribute {
		/// <summary>
		/// Reads back through the inherited Value property as a double, the same as the general
		/// attribute.
		/// </summary>
		public JAVAWidgetDefaultNumberAttribute( double value )
			: base( value ) {
		}
	}

	/// <summary>
	/// Renders a number default value for the property when a metawidget class is created for ObjC platform only
	/// </summary>
	[AttributeUsage( AttributeTargets.Property )]
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	public class OBJCWidgetDefaultNumberAttribute : WidgetDefaultNumberAttribute {
		/// <summary>
		/// Reflection queries for WidgetDefaultNumberAttribute also match this subtype. Code that
		/// reads the general default has to skip platform-specific instances if it should not apply
		/// them everywhere.
		/// </summary>
		public OBJCWidgetDefaultNumberAttribute( double value )
			: base( value ) {
		}
	}

	/// <summary>
	/// Renders a number default value for the property when a metawidget class is created for JS platform only
	/// </summary>
	[AttributeUsage( AttributeTargets.Property )]
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	public class JSWidgetDefaultNumberAttribute : WidgetDefaultNumberAttribute {
		/// <summary>
		/// The base constructor has already stored the value before the body of this constructor
		/// runs.
		/// </summary>
		public JSWidgetDefaultNumberAttribute( double value )
			: base( value ) {
			// The assignment writes the same value that base(value) stored, so the result matches
			// the other platform variants.
			Value = value;
		}
	}

	/// <summary>
	/// Renders a default value for the property when a metawidget class is created.
	/// The default value should be a bool.
	/// </summary>
	[AttributeUsage( AttributeTargets.Property )]
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	public class WidgetDefaultBooleanAttribute : Attribute {
		/// <summary>
		/// Attribute syntax cannot tell an explicit false from an absent attribute by value alone.
		/// A reader has to check that the attribute is present before taking false as the default.
		/// </summary>
		public WidgetDefaultBooleanAttribute( bool value ) {
			// Stored unchanged; the default is whatever the caller passed.
			this.Value = value;
		}
		/// <summary>
		/// Settable, so a named Value argument overrides the constructor argument.
		/// </summary>
		public bool Value { get; set; }
	}

	/// <summary>
	/// Renders a bool default value for the property when a metawidget class is created for Java platform only
	/// </summary>
	[AttributeUsage( AttributeTargets.Property )]
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	public class JAVAWidgetDefaultBooleanAttribute : WidgetDefaultBooleanAttribute {
		/// <summary>
		/// Inherits Value and AttributeUsage(Property) from WidgetDefaultBooleanAttribute.
		/// </summary>
		public JAVAWidgetDefaultBooleanAttribute( bool value )
			: base( value ) {
		}
	}

	/// <summary>
	/// Renders a bool default value for the property when a metawidget class is created for ObjC platform only
	/// </summary>
	[AttributeUsage( AttributeTargets.Property )]
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	public class OBJCWidgetDefaultBooleanAttribute : WidgetDefaultBooleanAttribute {
		/// <summary>
		/// A base-type lookup also returns this Objective-C-only instance, so selecting by platform
		/// needs an exact type check.
		/// </summary>
		public OBJCWidgetDefaultBooleanAttribute( bool value )
			: base( value ) {
		}
	}

	/// <summary>
	/// Renders a bool default value for the property when a metawidget class is created for JS platform only
	/// </summary>
	[AttributeUsage( AttributeTargets.Property )]
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	public class JSWidgetDefaultBooleanAttribute : WidgetDefaultBooleanAttribute {
		/// <summary>
		/// Same pattern as the other platform variants: only the type carries the platform.
		/// </summary>
		public JSWidgetDefaultBooleanAttribute( bool value )
			: base( value ) {
		}
	}
	#endregion

	/// <summary>
	/// Renders a the case  of value accordingly. 
	/// So "MixedHD" will be rendered as "mixedHD" for Java platform.
	/// </summary>
	[AttributeUsage( AttributeTargets.Property )]
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	public class MvcEnumSetStringEnumAttribute : WidgetAttributeBase {

	}

	/// <summary>
	/// Suppresses the emission of a base class in the generated javascript.
	/// </summary>
	[AttributeUsage( AttributeTargets.All )]
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	public class DontHideAttribute : WidgetAttributeBase {
	}

	/// <summary>
	/// Suppresses the emission of a base class in the generated JavaScript for Java platform only
	/// </summary>
	[AttributeUsage( AttributeTargets.Class )]
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	public class JAVADontHideAttribute : DontHideAttribute {
	}

	/// <summary>
	/// Suppresses the emission of the base class of a MetaWidget in the generated JavaScript.<br />
	/// If this attribute is not present, the emitter will add the base class of the settings class as a base class to the metawidget.
	/// </summary>
	[AttributeUsage( AttributeTargets.Class )]
	public class HideAttribute : WidgetAttributeBase {

	}

	#region Suppress results class in emitter
	/// <summary>
	/// Suppresses the setter emitting for all platforms.
	/// </summary>
	[AttributeUsage( AttributeTargets.All )]
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	public class XamSuppressWidgetMemberAttribute : SuppressWidgetMemberAttribute {
	}

	/// <summary>
	/// Suppresses the setter emitting for iOS platform only.
	/// </summary>
	[AttributeUsage( AttributeTargets.All )]
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	public class XamiOSSuppressWidgetMemberAttribute : SuppressWidgetMemberAttribute {
	}

	/// <summary>
	/// Suppresses the setter emitting for Android platform only.
	/// </summary>
	[AttributeUsage( AttributeTargets.All )]
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	public class XamAndroidSuppressWidgetMemberAttribute : SuppressWidgetMemberAttribute {
	}

	/// <summary>
	/// Suppresses the setter emitting for Windows Phone platform only.
	/// </summary>
	[AttributeUsage( AttributeTargets.All )]
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	public class XamWPSuppressWidgetMemberAttribute : SuppressWidgetMemberAttribute {
	}
	#endregion Suppress results class in emitter

	#region ObjC Emitter Attributes

	/// <summary>
	/// Generate emitter code for a given method or property as a double instead of an int.
	/// </summary>
	[AttributeUsage( AttributeTargets.All )]
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	public class XamiOSTreatAsDoubleAttribute : WidgetAttributeBase {
	}

	/// <summary>
	/// Suppresses the setter emitting for Win8 platform only.
	/// </summary>
	[AttributeUsage( AttributeTargets.All )]
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	public class XamWrapperSuppressWidgetMemberAttribute : SuppressWidgetMemberAttribute {
	}

	/// <summary>
	/// Generate emitter code for a given method or property as a float instead of an int.
	/// </summary>
	[AttributeUsage( AttributeTargets.All )]
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	public class XamiOSTreatAsFloatAttribute : WidgetAttributeBase {
	}

	/// <summary>
	/// Enables changing the value of an enum property setter to something else (like a Postfix).
	/// </summary>
	[AttributeUsage( AttributeTargets.Enum | AttributeTargets.Property )]
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	public class XamiOSEnumNameAttribute : WidgetAttributeBase {
		/// <summary>
		/// The string replaces the emitted enum setter value, for example with a postfix as the
		/// summary describes. Null is accepted and stored.
		/// </summary>
		public XamiOSEnumNameAttribute( string value ) {
			// Stored as given. Enum and Property are the only valid targets, and the compiler
			// enforces this.
			this.Value = value;
		}
		/// <summary>
		/// A named Value argument can set or override this after construction.
		/// </summary>
		public string Value { get; set; }
	}
	#endregion ObjC Emitter Attributes

	#region Generic Emitters

	/// <summary>
	/// Remaps the property as it should appear in the WidgetControl class.
	/// </summary>
	[AttributeUsage( AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Event )]
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	public class WidgetMemberNameAttribute : Attribute {
		/// <summary>
		/// The name is stored as given; the compiler does not check whether it is empty or a valid
		/// identifier in any target language.
		/// </summary>
		public WidgetMemberNameAttribute( string name ) {
			// Platform subclasses funnel through here, so Name is the single place every variant
			// keeps its remapped name.
			this.Name = name;
		}
		/// <summary>
		/// Reflection for this type with inheritance also returns the WF, UWP and Xam subclasses,
		/// each with its own Name.
		/// </summary>
		public string Name { get; set; }
	}

	/// <summary>
	/// Derives directly from Attribute, not from WidgetMemberNameAttribute. Lookups for
	/// WidgetMemberNameAttribute do not find it, and it has to be queried by its own type.
	/// </summary>
	[AttributeUsage( AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Event )]
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	public class WCWidgetMemberNameAttribute : Attribute {
		/// <summary>
		/// The name is stored unchanged; null and empty strings are accepted.
		/// </summary>
		public WCWidgetMemberNameAttribute( string name ) {
			// One per member, because AllowMultiple defaults to false.
			this.Name = name;
		}
		/// <summary>
		/// Settable, so a named Name argument overrides the positional one.
		/// </summary>
		public string Name { get; set; }
	}

	/// <summary>
	/// Remaps the property as it should appear in the generated typescript code.
	/// </summary>
	[AttributeUsage( AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Event )]
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	public class TSWidgetMemberNameAttribute : Attribute {
		/// <summary>
		/// A separate type from WidgetMemberNameAttribute. A general remap and a TypeScript remap
		/// can sit on the same member without conflicting.
		/// </summary>
		public TSWidgetMemberNameAttribute( string name ) {
			// Stored as given, with no case conversion here.
			this.Name = name;
		}
		/// <summary>
		/// A named Name argument replaces the value passed to the constructor.
		/// </summary>
		public string Name { get; set; }
	}

	/// <summary>
	/// Remaps the property as it should appear in the WidgetControl class.
	/// </summary>
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	public class WFWidgetMemberNameAttribute : WidgetMemberNameAttribute {
		/// <summary>
		/// This type declares no AttributeUsage of its own. AttributeUsage is itself inherited, so
		/// it takes the base targets: method, property, field and event.
		/// </summary>
		public WFWidgetMemberNameAttribute( string name )
			: base( name ) {
		}
	}

	/// <summary>
	/// Remaps the property as it should appear in the WidgetControl class.
	/// </summary>
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	public class UwpWidgetMemberNameAttribute : WidgetMemberNameAttribute {
		/// <summary>
		/// Inherits the base targets and single-use rule. Because it is a distinct type, one member
		/// can carry both this and the general WidgetMemberNameAttribute.
		/// </summary>
		public UwpWidgetMemberNameAttribute( string name )
			: base( name ) {
		}
	}

	/// <summary>
	/// Remaps the property as it should appear in the WidgetControl class.
	/// </summary>
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	public class XamWidgetMemberNameAttribute : WidgetMemberNameAttribute {
		/// <summary>
		/// A base-type query returns this alongside the WF and UWP variants. Consumers tell them
		/// apart by exact type.
		/// </summary>
		public XamWidgetMemberNameAttribute( string name )
			: base( name ) {
		}
	}

	/// <summary>
	/// Marks a class as native metadata.<br />
	/// All Widget emitters should inherit off of this attribute, as it will have the updated namespace information as necessary.
	/// </summary>
	[AttributeUsage( AttributeTargets.Assembly | AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Interface, AllowMultiple = true )]
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	public class WidgetNamespaceAttribute : Attribute {

		/// <summary>
		/// Marks a class as native metadata.<br />
		/// All Widget emitters should inherit off of this attribute, as it will have the updated namespace information as necessary.
		/// </summary>
		/// <param name="namespace"></param>
		public WidgetNamespaceAttribute(
			string @namespace ) { }

		/// <summary>
		/// Marks a class as native metadata.<br />
		/// All Widget emitters should inherit off of this attribute, as it will have the updated namespace information as necessary.
		/// </summary>
		/// <param name="namespace"></param>
		/// <param name="sourceNamespace"></param>
		public WidgetNamespaceAttribute(
			string @namespace,
			string @sourceNamespace ) { }
	}

	/// <summary>
	/// Marks a class as WF native metadata.<br />
	/// Classes with this attribute will be put into the WF namespace.<br />
	/// Will override any conflicts with other metadata native emitters.
	/// </summary>
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	public class WFWidgetNamespaceAttribute : WidgetNamespaceAttribute {
		/// <summary>
		/// Marks a class as WF native metadata.<br />
		/// Classes with this attribute will be put into the WF namespace.<br />
		/// Will override any conflicts with other metadata native emitters.
		/// </summary>
		/// <param name="namespace"></param>
		public WFWidgetNamespaceAttribute(
			string @namespace )
			: base( @namespace ) { }

		/// <summary>
		/// Marks a class as WF native metadata.<br />
		/// Classes with this attribute will be put into the WF namespace.<br />
		/// Will override any conflicts with other metadata native emitters.
		/// </summary>
		/// <param name="namespace"></param>
		/// <param name="sourceNamespace"></param>
		public WFWidgetNamespaceAttribute(
			string @namespace,
			string @sourceNamespace )
			: base( @namespace, @sourceNamespace ) { }
	}

	/// <summary>
	/// Marks a class as Web native metadata.<br />
	/// Classes with this attribute will be put into the respective web platform namespace.<br />
	/// Will override any conflicts with other metadata native emitters.
	/// </summary>
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	public class XamWrapperWidgetNamespaceAttribute : WidgetNamespaceAttribute {
		/// <summary>
		/// Marks a class as Web native metadata.<br />
		/// Classes with this attribute will be put into the respective web platform namespace.<br />
		/// Will override any conflicts with other metadata native emitters.
		/// </summary>
		/// <param name="namespace"></param>
		public XamWrapperWidgetNamespaceAttribute(
			string @namespace )
			: base( @namespace ) { }

		/// <summary>
		/// Marks a class as Web native metadata.<br />
		/// Classes with this attribute will be put into the respective web platform namespace.<br />
		/// Will override any conflicts with other metadata native emitters.
		/// </summary>
		/// <param name="namespace"></param>
		/// <param name="sourceNamespace"></param>
		public XamWrapperWidgetNamespaceAttribute(
			string @namespace,
			string @sourceNamespace )
			: base( @namespace, @sourceNamespace ) { }
	}

	/// <summary>
	/// Marks a class as Android native metadata.<br />
	/// Classes with this attribute will be put into the Android namespace.<br />
	/// Will override any conflicts with other metadata native emitters.
	/// </summary>
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	public class XamWrapperAndroidWidgetNamespaceAttribute : WidgetNamespaceAttribute {
		/// <summary>
		/// Marks a class as Android native metadata.<br />
		/// Classes with this attribute will be put into the Android namespace.<br />
		/// Will override any conflicts with other metadata native emitters.
		/// </summary>
		/// <param name="namespace"></param>
		public XamWrapperAndroidWidgetNamespaceAttribute(
			string @namespace )
			: base( @namespace ) { }

		/// <summary>
		/// Marks a class as Android native metadata.<br />
		/// Classes with this attribute will be put into the Android namespace.<br />
		/// Will override any conflicts with other metadata native emitters.
		/// </summary>
		/// <param name="namespace"></param>
		/// <param name="sourceNamespace"></param>
		public XamWrapperAndroidWidgetNamespaceAttribute(
			string @namespace,
			string @sourceNamespace )
			: base( @namespace, @sourceNamespace ) { }
	}

	/// <summary>
	/// Marks a class as iOS native metadata.<br />
	/// Classes with this attribute will be put into the iOS namespace.<br />
	/// Will override any conflicts with other metadata native emitters.
	/// </summary>
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	public class XamWrapperIOSWidgetNamespaceAttribute : WidgetNamespaceAttribute {
		/// <summary>
		/// Marks a class as iOS native metadata.<br />
		/// Classes with this attribute will be put into the iOS namespace.<br />
		/// Will override any conflicts with other metadata native emitters.
		/// </summary>
		/// <param name="namespace"></param>
		public XamWrapperIOSWidgetNamespaceAttribute(
			string @namespace )
			: base( @namespace ) { }

		/// <summary>
		/// Marks a class as iOS native metadata.<br />
		/// Classes with this attribute will be put into the iOS namespace.<br />
		/// Will override any conflicts with other metadata native emitters.
		/// </summary>
		/// <param name="namespace"></param>
		/// <param name="sourceNamespace"></param>
		public XamWrapperIOSWidgetNamespaceAttribute(
			string @namespace,
			string @sourceNamespace )
			: base( @namespace, @sourceNamespace ) { }
	}

	/// <summary>
	/// Marks a class as UWP native metadata.<br />
	/// Classes with this attribute will be put into the UWP namespace.<br />
	/// Will override any conflicts with other metadata native emitters.
	/// </summary>
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	public class XamWrapperUwpWidgetNamespaceAttribute : WidgetNamespaceAttribute {
		/// <summary>
		/// Marks a class as UWP native metadata.<br />
		/// Classes with this attribute will be put into the UWP namespace.<br />
		/// Will override any conflicts with other metadata native emitters.
		/// </summary>
		/// <param name="namespace"></param>
		public XamWrapperUwpWidgetNamespaceAttribute(
			string @namespace )
			: base( @namespace ) { }

		/// <summary>
		/// Marks a class as UWP native metadata.<br />
		/// Classes with this attribute will be put into the UWP namespace.<br />
		/// Will override any conflicts with other metadata native emitters.
		/// </summary>
		/// <param name="namespace"></param>
		/// <param name="sourceNamespace"></param>
		public XamWrapperUwpWidgetNamespaceAttribute(
			string @namespace,
			string @sourceNamespace )
			: base( @namespace, @sourceNamespace ) { }
	}

	/// <summary>
	/// Marks a class as Android native metadata.<br />
	/// Classes with this attribute will be put into the Android namespace.<br />
	/// Will override any conflicts with other metadata native emitters.
	/// </summary>
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	public class XamAndroidWidgetNamespaceAttribute : WidgetNamespaceAttribute {
		/// <summary>
		/// Marks a class as Android native metadata.<br />
		/// Classes with this attribute will be put into the Android namespace.<br />
		/// Will override any conflicts with other metadata native emitters.
		/// </summary>
		/// <param name="namespace"></param>
		public XamAndroidWidgetNamespaceAttribute(
			string @namespace )
			: base( @namespace ) { }

		/// <summary>
		/// Marks a class as Android native metadata.<br />
		/// Classes with this attribute will be put into the Android namespace.<br />
		/// Will override any conflicts with other metadata native emitters.
		/// </summary>
		/// <param name="namespace"></param>
		/// <param name="sourceNamespace"></param>
		public XamAndroidWidgetNamespaceAttribute(
			string @namespace,
			string @sourceNamespace )
			: base( @namespace, @sourceNamespace ) { }
	}

	/// <summary>
	/// Marks a class as iOS native metadata.<br />
	/// Classes with this attribute will be put into the iOS namespace.<br />
	/// Will override any conflicts with other metadata native emitters.
	/// </summary>
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	public class XamiOSWidgetNamespaceAttribute : WidgetNamespaceAttribute {
		/// <summary>
		/// Marks a class as iOS native metadata.<br />
		/// Classes with this attribute will be put into the iOS namespace.<br />
		/// Will override any conflicts with other metadata native emitters.
		/// </summary>
		/// <param name="namespace"></param>
		public XamiOSWidgetNamespaceAttribute(
			string @namespace )
			: base( @namespace ) { }

		/// <summary>
		/// Marks a class as iOS native metadata.<br />
		/// Classes with this attribute will be put into the iOS namespace.<br />
		/// Will override any conflicts with other metadata native emitters.
		/// </summary>
		/// <param name="namespace"></param>
		/// <param name="sourceNamespace"></param>
		public XamiOSWidgetNamespaceAttribute(
			string @namespace,
			string @sourceNamespace )
			: base( @namespace, @sourceNamespace ) { }
	}

	/// <summary>
	/// Marks a class as UWP native metadata.<br />
	/// Classes with this attribute will be put into the UWP namespace.<br />
	/// Will override any conflicts with other metadata native emitters.
	/// </summary>
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	public class UwpWidgetNamespaceAttribute : WidgetNamespaceAttribute {
		/// <summary>
		/// Marks a class as UWP native metadata.<br />
		/// Classes with this attribute will be put into the UWP namespace.<br />
		/// Will override any conflicts with other metadata native emitters.
		/// </summary>
		/// <param name="namespace"></param>
		public UwpWidgetNamespaceAttribute(
			string @namespace )
			: base( @namespace ) { }

		/// <summary>
		/// Marks a class as UWP native metadata.<br />
		/// Classes with this attribute will be put into the UWP namespace.<br />
		/// Will override any conflicts with other metadata native emitters.
		/// </summary>
		/// <param name="namespace"></param>
		/// <param name="sourceNamespace"></param>
		public UwpWidgetNamespaceAttribute(
			string @namespace,
			string @sourceNamespace )
			: base( @namespace, @sourceNamespace ) { }
	}

	/// <summary>
	/// Marks a class as NC native metadata.<br />
	/// Classes with this attribute will be put into the NC namespace.<br />
	/// Will override any conflicts with other metadata native emitters.
	/// </summary>
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	public class NativeWidgetNamespaceAttribute : WidgetNamespaceAttribute {
		/// <summary>
		/// Marks a class as NC native metadata.<br />
		/// Classes with this attribute will be put into the NC namespace.<br />
		/// Will override any conflicts with other metadata native emitters.
		/// </summary>
		/// <param name="namespace"></param>
		public NativeWidgetNamespaceAttribute(
			string @namespace )
			: base( @namespace ) { }

		/// <summary>
		/// Marks a class as NC native metadata.<br />
		/// Classes with this attribute will be put into the NC namespace.<br />
		/// Will override any conflicts with other metadata native emitters.
		/// </summary>
		/// <param name="namespace"></param>
		/// <param name="sourceNamespace"></param>
		public NativeWidgetNamespaceAttribute(
			string @namespace,
			string @sourceNamespace )
			: base( @namespace, @sourceNamespace ) { }
	}
	#endregion

	#region Windows Forms Emitter Attributes

	/// <summary>
	/// Marks that a property is a dependency property for the purpose of code generation.
	/// This attribute should go on the class definition/assembly for it to be used for code generation in a given platform.
	/// </summary>
	[AttributeUsage(
		AttributeTargets.Assembly | AttributeTargets.Class | AttributeTargets.Property,
		AllowMultiple = false,
		Inherited = true )]
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	public class WidgetDependencyPropertyAttribute : Attribute {
		/// <summary>
		/// Marks that a property is a dependency property.  (all target platforms that treat this as a dependency property)
		/// </summary>
		public WidgetDependencyPropertyAttribute() : this( true ) { }

		/// <summary>
		/// Marks that a property is a dependency property.  (all target platforms that treat this as a dependency property)
		/// </summary>
		/// <param name="isDependencyProperty">If this is false, then this dependency property wouldn't be generated</param>
		public WidgetDependencyPropertyAttribute( bool isDependencyProperty ) { }
	}

	/// <summary>
	/// Marks a property as a WF property.
	/// Will override any Widget emitters.
	/// </summary>
	[AttributeUsage(
		AttributeTargets.Assembly | AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Event,
		AllowMultiple = false,
		Inherited = true )]
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	public class WfWidgetDescriptionAttribute : WidgetAttributeBase {
		/// <summary>
		/// Marks a property as a WF property.
		/// Will override any Widget emitters.
		/// </summary>
		/// <param name="generateDescription"></param>
		public WfWidgetDescriptionAttribute( bool generateDescription ) { }
	}

	/// <summary>
	/// Marks a property as a WidgetFontPropertyAttribute.
	/// This will map the font property to Widget. 
	/// </summary>
	[AttributeUsage( System.AttributeTargets.Property, AllowMultiple = false )]
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	public class WidgetFontPropertyAttribute : System.Attribute {

		/// <summary>
		/// Marks a property as a Widget.WidgetFontPropertyAttribute.
		/// This will map the font property to Widget.WidgetFontPropertyAttribute. 
		/// </summary>
		/// <param name="propertyPrefix">Used to generate the name of each property. Commonly used values are: "Header", "Group", "Item", and "Subitem".</param>
		/// <param name="simpleCommentDescription">Used to generate the generic comment via the DESCRIPTION_FORMAT_STRING</param>
		/// <param name="defaultFontFamily">Sets the default: FamilyName</param>
		/// <param name="defaultFontSize">Sets the default: SubstituteFontSize</param>
		/// <param name="defaultBold">Sets the default: Bold</param>
		/// <param name="defaultItalic">Sets the default: Italic</param>
		public WidgetFontPropertyAttribute(
			string propertyPrefix,
			string simpleCommentDescription,
			System.String defaultFontFamily = null,
			System.Double defaultFontSize = -1.0,
			System.Boolean defaultBold = false,
			System.Boolean defaultItalic = false ) { }
	}

	/// <summary>
	/// Causes the emitter to create an event manager for a UIElement class with the same values as its WPF Event attributes.  
	/// Currently only used for Windows Forms, but makes no reference to Windows Forms Controls or Members thereof, 
	/// so could be used for any platform that is derived from FW Elements.
	/// </summary>
	[AttributeUsage( AttributeTargets.Class, AllowMultiple = false )]
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	[System.Diagnostics.Conditional( "WINDOWS_FORMS" )]
	public class WFWidgetEventManagerAttribute : WidgetAttributeBase {
		/// <summary>
		/// Causes the emitter to create an event manager for a UIElement class with the same values as its WPF Event attributes.  
		/// Currently only used for Windows Forms, but makes no reference to Windows Forms Controls or Members thereof, 
		/// so could be used for any platform that is derived from FW Elements.
		/// </summary>
		/// <param name="enumPrefix"></param>
		/// <param name="canAccessInternals">Indicates whether the class is in the same assembly as the Widget I'm building to, and therefore has access to its internals.</param>
		/// <param name="includeMouseElementEvents"></param>
		/// <param name="includeGestureEvents"></param>
		public WFWidgetEventManagerAttribute(
			String enumPrefix,
			bool canAccessInternals,
			bool includeMouseElementEvents,
			bool includeGestureEvents ) { }
	}

	/// <summary>
	/// Identifies that an event should be grouped with other events in the WF xml based on the values of the attributes.
	/// </summary>
	[AttributeUsage( AttributeTargets.Event, AllowMultiple = true )]
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	[System.Diagnostics.Conditional( "WINDOWS_FORMS" )]
	public class WFWidgetEventManagerGroupAttribute : WidgetAttributeBase {
		/// <summary>
		/// Identifies that an event should be grouped with other events in the WF xml based on the values of the attributes.
		/// </summary>
		/// <param name="eventGroupName">The name of the grouping.</param>
		public WFWidgetEventManagerGroupAttribute(
			String eventGroupName ) { }	
	}

	/// <summary>
	/// Causes the emitter to categorize the member as appropriate.  
	/// </summary>
	[AttributeUsage( AttributeTargets.Event | AttributeTargets.Property, AllowMultiple = true )]
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	[System.Diagnostics.Conditional( "WINDOWS_FORMS" )]
	public class WFWidgetCategoryAttribute : WidgetAttributeBase {
		/// <summary>
		/// Causes the emitter to categorize the member as appropriate.  
		/// </summary>
		/// <param name="category"></param>
		public WFWidgetCategoryAttribute(
			String category ) { }
	}
	#endregion

	#region General Platform Emitter Attributes

	/// <summary>
	/// Causes the emitter to format for all platforms as a design time content
	/// </summary>
	[AttributeUsage( AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Event, AllowMultiple = true )]
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	[System.Diagnostics.Conditional( "WINDOWS_FORMS" )]
	public class WFWidgetDesignTimeHiddenAttribute : WidgetAttributeBase {
	}

	/// <summary>
	/// Causes the emitter to format for all platforms as a design time content
	/// </summary>
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	[System.Diagnostics.Conditional( "WINDOWS_FORMS" )]
	[AttributeUsage( AttributeTargets.Class | AttributeTargets.Property )]
	public class WFWidgetDesignTimeContentAttribute : WidgetAttributeBase {
	}

	/// <summary>
	/// Causes the emitter to add an attribute indicating the change id value for the class.
	/// </summary>
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	[System.Diagnostics.Conditional( "WINDOWS_FORMS" )]
	[AttributeUsage( AttributeTargets.Class )]
	public class WfWidgetPropertyChangeIdAttribute : WidgetAttributeBase {

		/// <summary>
		/// Identifies a Enum value in the ProprtyIds class
		/// </summary>
		/// <param name="enumName">The short name value of the enum in ProperyIds used for the value of the change id.</param>
		/// <param name="internalEnumFullName">This can be used to specify the full name of the enumeration if it is in a nested class.</param>
		public WfWidgetPropertyChangeIdAttribute(
			string enumName,
			string internalEnumFullName = null ) { }
	}

	/// <summary>
	/// Causes the emitter to format the value as a C Style array.
	/// </summary>
	/// <example>
	/// NSArray[] someValue becomes NSArray* const someValue[], which can't be type resolved with the current jaggedasor.
	/// </example>
	[AttributeUsage( AttributeTargets.Method | AttributeTargets.Parameter )]
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	public class ObjCUseCArrayAttribute : WidgetAttributeBase {
		/// <summary>
		/// Used to rename a type that is renamed but has the same type names
		/// </summary>
		/// <param name="name"></param>
		public ObjCUseCArrayAttribute( string name ) {
			// The name is stored even though the attribute also works without one. See the
			// parameterless constructor.
			this.Name = name;
		}
		/// <summary>
		/// Allows a bare [ObjCUseCArray] when only the C-array formatting is wanted and no rename
		/// applies.
		/// </summary>
		public ObjCUseCArrayAttribute() {
			// Null marks that no rename name was given. Readers should treat null as "keep the
			// existing name".
			this.Name = null;
		}

		/// <summary>
		/// A named Name argument can supply the name after the parameterless constructor.
		/// </summary>
		public string Name { get; set; }
	}

	/// <summary>
	/// Causes the emitter to generate the method as invocation on the given parameter, if relevant.
	/// </summary>
	/// <example>
	/// someInstance.HandlerMethod() instead of SomeType.HandlerMethod(instance)
	/// </example>
	[AttributeUsage( AttributeTargets.Method | AttributeTargets.Parameter )]
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	public class ConvertToInstanceInvocationAttribute : WidgetAttributeBase {
		/// <summary>
		/// instanceIndex selects which parameter becomes the receiver of the generated call. For
		/// example, 1 turns M(a, b) into b.Name(a), going by the summary's example.
		/// </summary>
		public ConvertToInstanceInvocationAttribute( string name, int instanceIndex ) {
			// The index is not range-checked here. A value outside the method's parameter count is
			// only detected, if at all, by the emitter.
			this.Index = instanceIndex;
			// Name is the method name to call on the instance, stored as given.
			this.Name = name;
		}
		/// <summary>
		/// This overload defaults the receiver to the first parameter.
		/// </summary>
		public ConvertToInstanceInvocationAttribute( string name ) {
			// An index of 0 means the first parameter, so SomeType.Handler(instance) becomes
			// instance.Name().
			this.Index = 0;
			// Null or empty names are accepted without checks.
			this.Name = name;
		}

		/// <summary>
		/// Settable, so a named Index argument can override the value chosen by either constructor.
		/// </summary>
		public int Index { get; set; }
		/// <summary>
		/// Settable, so a named Name argument can override the constructor's value.
		/// </summary>
		public string Name { get; set; }
	}

	/// <summary>
	/// Causes the emitter to generate the method as invocation on the given parameter, if relevant.
	/// </summary>
	/// <example>
	/// someInstance.HandlerMethod() instead of SomeType.HandlerMethod(instance)
	/// </example>
	[AttributeUsage( AttributeTargets.Method | AttributeTargets.Parameter )]
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	public class TSConvertToInstanceInvocationAttribute : WidgetAttributeBase {
		/// <summary>
		/// This is the TypeScript-specific twin of ConvertToInstanceInvocationAttribute. It does
		/// not derive from it, so each has to be queried by its own type.
		/// </summary>
		public TSConvertToInstanceInvocationAttribute( string name, int instanceIndex ) {
			// Not range-checked; a negative or out-of-range index is stored as is.
			this.Index = instanceIndex;
			// Stored unchanged.
			this.Name = name;
		}
		/// <summary>
		/// As with the general variant, this overload targets parameter 0.
		/// </summary>
		public TSConvertToInstanceInvocationAttribute( string name ) {
			// An index of 0 means the first parameter becomes the receiver.
			this.Index = 0;
			// Stored unchanged.
			this.Name = name;
		}

		/// <summary>
		/// A named argument can replace the index.
		/// </summary>
		public int Index { get; set; }
		/// <summary>
		/// A named argument can replace the name.
		/// </summary>
		public string Name { get; set; }
	}

	/// <summary>
	/// Marks that the emitter should prepend a prefix to translated type names.
	/// </summary>
	[AttributeUsage( AttributeTargets.Assembly, AllowMultiple = true )]
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	public class TranslatedTypePrefixAttribute : WidgetAttributeBase {
		/// <summary>
		/// AllowMultiple is true, so an assembly can declare several prefixes, each scoped to its
		/// own typeNamespace.
		/// </summary>
		public TranslatedTypePrefixAttribute( string prefix, string typeNamespace ) {
			// Stored as given; an empty prefix is accepted.
			this.Prefix = prefix;
			// Scopes the prefix to types in this namespace.
			this.TypeNamespace = typeNamespace;
		}
		/// <summary>
		/// Without a namespace, TypeNamespace stays null. That is the only way this attribute
		/// expresses a prefix that is not tied to one namespace.
		/// </summary>
		public TranslatedTypePrefixAttribute( string prefix ) {
			// TypeNamespace is left at its default of null.
			this.Prefix = prefix;
		}

		/// <summary>
		/// Settable, so a named argument can replace it.
		/// </summary>
		public string Prefix { get; set; }
		/// <summary>
		/// Null when the one-argument constructor was used and no named TypeNamespace was given.
		/// </summary>
		public string TypeNamespace { get; set; }
	}

	/// <summary>
	/// Marks that the emitter should use a type name alias.
	/// </summary>
	[AttributeUsage( AttributeTargets.Assembly, AllowMultiple = true )]
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	public class ArrayTypeNameAliasAttribute : Attribute {
		/// <summary>
		/// Marks that the emitter should use a type name alias.
		/// </summary>
		/// <param name="typeName"></param>
		/// <param name="alias"></param>
		public ArrayTypeNameAliasAttribute( string typeName, string alias ) {
			// AllowMultiple is true. Nothing here rejects two entries for the same typeName, so
			// the emitter decides which one applies.
			this.TypeName = typeName;
			// The alias is stored unchanged.
			this.Alias = alias;
		}
		/// <summary>
		/// A named argument can override the constructor value.
		/// </summary>
		public string TypeName { get; set; }
		/// <summary>
		/// A named argument can override the constructor value.
		/// </summary>
		public string Alias { get; set; }
	}
	#endregion

	#region MF/WC Specific

	/// <summary>
	/// Causes the emitter to create wider methods instead of using the ObjC interop methodNames.
	/// </summary>
	[AttributeUsage( AttributeTargets.Assembly | AttributeTargets.Class | AttributeTargets.Method )]
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	public class UseSimpleObjCMethodNamingAttribute : WidgetAttributeBase {
	}



	/// <summary>
	/// Causes all private backing fields to be defines as Reflection properties
	/// </summary>
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	[AttributeUsage( AttributeTargets.Assembly | AttributeTargets.Class )]
	public class EncapsulatePrivateFieldsAttribute : Attribute {
	}

	/// <summary>
	/// Used by the TreeViewwrapper emitters to create a design time wrapper for an item to hold an object just as it's return value.
	/// </summary>
	/// <example>
	/// ComboBox has a wrapper for items inside of it, TreeView does not unless it's marked as a wrapper.
	/// </example>
	[AttributeUsage( AttributeTargets.Class )]
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	public class XamWrapperAttribute : WidgetAttributeBase {
	}

	/// <summary>
	/// Used by the emitter to ignore the class as a type
	/// </summary>
	/// <example>
	/// XamButton (NSButton) is a type, but isn't used because it's a poplicated class of ButtomBase
	/// </example>
	[AttributeUsage( AttributeTargets.Class )]
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	public class WidgetElementAttribute : WidgetAttributeBase {
	}

	/// <summary>
	/// Used by the emitter to mark the object as creatable but not a leaf node.
	/// </summary>
	[AttributeUsage( AttributeTargets.Class )]
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	public class WidgetCreatableNonLeafAttribute : WidgetAttributeBase {
	}

	/// <summary>
	/// Marks a short name/prefix for the Assembly attribute
	/// </summary>
	[AttributeUsage( AttributeTargets.Assembly )]
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	public class ShortNamePrefixAttribute : WidgetAttributeBase {
		/// <summary>
		/// Assembly-only and single-use, since AllowMultiple defaults to false, so each assembly
		/// has at most one short-name prefix.
		/// </summary>
		public ShortNamePrefixAttribute( string prefix ) {
			// Stored as given; null and empty strings are accepted.
			this.Prefix = prefix;
		}
		/// <summary>
		/// Settable through a named argument.
		/// </summary>
		public string Prefix { get; set; }
	}

	/// <summary>
	/// Marks a name/package name for the Android AAR packaging
	/// </summary>
	[AttributeUsage( AttributeTargets.Assembly )]
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	public class PackageNameAttribute : WidgetAttributeBase {
		/// <summary>
		/// Assembly-only and single-use, so each assembly names at most one package.
		/// </summary>
		public PackageNameAttribute( string name ) {
			// No format check is made against package naming rules.
			this.Name = name;
		}
		/// <summary>
		/// Settable through a named argument.
		/// </summary>
		public string Name { get; set; }
	}

	/// <summary>
	/// Marks a property to disable name conflicts at the local level.
	/// </summary>
	[AttributeUsage( AttributeTargets.Assembly )]
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	public class ReferenceGlobalShortNamesAttribute : WidgetAttributeBase {
	}

	/// <summary>
	/// Causes the emitter to format the value as a typed Number in TypeScript.
	/// </summary>
	[AttributeUsage( AttributeTargets.All )]
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	public class TreatAsNumberAttribute : WidgetAttributeBase {
	}
	#endregion

	/// <summary>
	/// Causes the emitter to format the value in demos as a dependancy property.
	/// </summary>
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	[AttributeUsage( AttributeTargets.Property )]
	public class TreatAsDPAttribute : WidgetAttributeBase {
	}

	/// <summary>
	/// Causes the emitter to format the value as scss pixels in demos.
	/// </summary>
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	[AttributeUsage( AttributeTargets.Property )]
	public class TreatAsSPAttribute : WidgetAttributeBase {
	}

	/// <summary>
	/// Causes the emitter to format the value as a number in TypeScript.
	/// </summary>
	[AttributeUsage( AttributeTargets.All )]
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	public class TreatAsPXAttribute : WidgetAttributeBase {
	}

	/// <summary>
	/// Xam metadata two way property attribute
	/// </summary>
	[AttributeUsage( AttributeTargets.Property | AttributeTargets.Field )]
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	public class XamTwoWayPropertyAttribute : WidgetAttributeBase {
		/// <summary>
		/// isTwoWay is not stored, and the type exposes no property for it. Code using
		/// GetCustomAttributes cannot recover the value and has to read it through
		/// CustomAttributeData.
		/// </summary>
		public XamTwoWayPropertyAttribute( Boolean isTwoWay = true ) { }
	}

	/// <summary>
	/// Causes the emitter to make all generated code in that namespace use an explicit prefix for all platforms/namespaces by default.
	/// </summary>
	[AttributeUsage( AttributeTargets.Assembly, AllowMultiple = false )]
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	public class WidgetUniquePrefixAttribute : System.Attribute {
		/// <summary>
		/// The prefix is not stored. It can only be read back from the constructor arguments in
		/// CustomAttributeData.
		/// </summary>
		public WidgetUniquePrefixAttribute( String prefix ) { }
	}

	/// <summary>
	/// Marks that a property value should appear in the outer type as well as being its own wrapper type.
	/// </summary>
	[AttributeUsage( AttributeTargets.Property, AllowMultiple = false )]
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	public class WidgetPropertyToFlattenAttribute : WidgetAttributeBase {
		/// <summary>
		/// Marks that a property value should appear in the outer type as well as being its own wrapper type.
		/// </summary>
		/// <param name="propertyPrefix">Used to generate the name of each property.</param>
		/// <param name="propertiesToSuppress">The array of field names (or property names if there are backing fields) to suppress.</param>
		public WidgetPropertyToFlattenAttribute(
			string propertyPrefix,
			string[] propertiesToSuppress = null ) { }

		/// <summary>
		/// The constructor does not set this. It is only filled when attribute syntax assigns
		/// Substitutions as a named argument; otherwise it stays null.
		/// </summary>
		public string[] Substitutions { get; set; }
	}

	/// <summary>
	/// Marks metadata for flattened members
	/// </summary>
	[AttributeUsage( AttributeTargets.Class | AttributeTargets.Property, AllowMultiple = false )]
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	public class WidgetFlattenedMemberInfoAttribute : WidgetAttributeBase {
		/// <summary>
		/// Marks metadata for flattened members
		/// </summary>
		/// <param name="propertyNamePattern"></param>
		public WidgetFlattenedMemberInfoAttribute(
			string propertyNamePattern = "{0}{1}" ) { }
	}

	/// <summary>
	/// Marks that the emitter should use the given name of the framework on ObjC
	/// </summary>
	[AttributeUsage( AttributeTargets.Assembly )]
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	public class ObjCFrameworkNameAttribute : Attribute {
		/// <summary>
		/// Marks that the emitter should use the given name of the framework on ObjC
		/// </summary>
		/// <param name="frameworkName"></param>
		/// <example>
		/// Used for generating the framework XCode account for the ObjC framework
		/// </example>
		public ObjCFrameworkNameAttribute( string frameworkName ) {
			// Assembly-only and single-use, so there is one framework name for each assembly.
			this.FrameworkName = frameworkName;
		}
		/// <summary>
		/// A named argument can override the constructor value.
		/// </summary>
		public string FrameworkName { get; set; }
	}

	/// <summary>
	/// Marks that the emitter should generate the wrapper object for the type.
	/// </summary>
	[AttributeUsage( AttributeTargets.Property, AllowMultiple = false )]
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	public class XamWrapperCreateDefaultValueAttribute : WidgetAttributeBase {
	}

	/// <summary>
	/// Marks that the emitter should make all DP's of the property available as logical children of the owning class. 
	/// </summary>
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	[AttributeUsage( AttributeTargets.Property, AllowMultiple = false )]
	public class LogicalChildrenAttribute : WidgetAttributeBase {
	}

	/// <summary>
	/// Marks that the emitter should generate an object property when setting it to default.
	/// </summary>
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	[AttributeUsage( AttributeTargets.Property, AllowMultiple = false )]
	public class DynamicDefaultValueAttribute : WidgetAttributeBase {
	}

	/// <summary>
	/// Marks that some languages, like TypeScript can make the method call a generic method.
	/// </summary>
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	[AttributeUsage( AttributeTargets.Method, AllowMultiple = false )]
	public class AddGenericArgumentAttribute : WidgetAttributeBase {
	}

	/// <summary>
	/// Marks that some languages, like TypeScript can make the method call a generic method.
	/// </summary>
	[AttributeUsage( AttributeTargets.Method, AllowMultiple = false )]
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	public class TSAddGenericArgumentAttribute : WidgetAttributeBase {
	}

	/// <summary>
	/// Marks that the emitter should suppress the declared type on generated tscode.
	/// </summary>
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	[AttributeUsage( AttributeTargets.All, AllowMultiple = false )]
	public class TSDontTranslateAttribute : WidgetAttributeBase {
	}

	/// <summary>
	/// Marks that the emitter should use the given value within the generated snippet code instead of the auto-generated values..<br />
	/// </summary>
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	[System.Diagnostics.Conditional( "JS" )]
	[AttributeUsage( AttributeTargets.Property | AttributeTargets.Event, AllowMultiple = false )]
	public class JSWidgetSnippetAttribute : WidgetAttributeBase {

		/// <summary>
		/// Marks that the emitter should use the given value within the generated snippet code instead of the auto-generated values.
		/// </summary>
		public JSWidgetSnippetAttribute() { }

		/// <summary>
		/// Marks that the emitter should use the given value within the generated snippet code instead of the auto-generated values..<br />
		/// </summary>
		/// <param name="exampleValue">The example value to use within the snippet code comment.</param>
		/// <param name="isCode">Determines whether or not to surround the example value with quotations.</param>
		public JSWidgetSnippetAttribute( string exampleValue, bool isCode ) { }

		/// <summary>
		/// Marks that the emitter should use the given value within the generated snippet code instead of the auto-generated values..
		/// </summary>
		public JSWidgetSnippetAttribute( bool exampleValue ) { }
		
		/// <summary>
		/// Marks that the emitter should use the given value within the generated snippet code instead of the auto-generated values..
		/// </summary>
		public JSWidgetSnippetAttribute( double exampleValue ) { }

		/// <summary>
		/// The type is [Conditional("JS")], so usages and their named arguments stay in the
		/// metadata only when the code that uses them is compiled with JS defined.
		/// </summary>
		public string BeforeInitializeCode { get; set; }
		/// <summary>
		/// Only set through named arguments; null when not given.
		/// </summary>
		public string[] OtherInitializeProperties { get; set; }
		/// <summary>
		/// Only set through named arguments. None of the constructors store their example values,
		/// so those values are only readable through CustomAttributeData.
		/// </summary>
		public string EventDelegateCode { get; set; }
	}

	/// <summary>
	/// Causes the emitter to format the value as an untyped removed name in JS.
	/// </summary>
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never )]
	[AttributeUsage( AttributeTargets.All, AllowMultiple = false )]
	public class JSDontTranslateAttribute : WidgetAttributeBase {
	}
}
