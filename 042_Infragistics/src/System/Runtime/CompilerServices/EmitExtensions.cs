using System; 

namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// Marks a field, property, or class as weak for automatic memory management.
    /// </summary>
    [AttributeUsage(AttributeTargets.All), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class WeakAttribute : System.Attribute
    {
        /// <summary>
        /// Creates a new WeakAttribute instance.
        /// </summary>
        public WeakAttribute() : base() { }
    }

    /// <summary>
    /// Marks a field, property, or class as being released manually.
    /// </summary>
    [AttributeUsage(AttributeTargets.All), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class ManuallyReleasedAttribute : System.Attribute
    {
        /// <summary>
        /// Creates a new ManuallyReleasedAttribute instance.
        /// </summary>
        public ManuallyReleasedAttribute() : base() { }
    }

    /// <summary>
    /// Marks a field, property, or class as being weak in java for automatic memory management.
    /// </summary>
    [AttributeUsage(AttributeTargets.All), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class JAVAWeakAttribute : System.Attribute
    {
        /// <summary>
        /// Creates a new JAVAWeakAttribute instance.
        /// </summary>
        public JAVAWeakAttribute() : base() { }
    }

    /// <summary>
    /// Marks a field, property, or class as being weak in js for automatic memory management.
    /// </summary>
    [AttributeUsage(AttributeTargets.All), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class JSWeakAttribute : System.Attribute
    {
        /// <summary>
        /// Creates a new JSWeakAttribute instance.
        /// </summary>
        public JSWeakAttribute() : base() { }
    }

    /// <summary>
    /// Marks a field, property, or class as being weak in Objective C.
    /// </summary>
    [AttributeUsage(AttributeTargets.All),  System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class OBJCWeakAttribute : System.Attribute
    {
        /// <summary>
        /// Creates a new OBJCWeakAttribute instance.
        /// </summary>
        public OBJCWeakAttribute() : base() { }
    }

 
    /// <summary>
    /// Used to mark properties, fields, or classes as being removed or 
    /// excluded from obfuscation.
    /// </summary>
    [AttributeUsage(AttributeTargets.All), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class DontObfuscateAttribute : System.Attribute
    {
      
        /// <summary>
        /// Creates a new instance of this type.
        /// </summary>
        public DontObfuscateAttribute():base() { }
    }

    /// <summary>
    /// Used to mark nodes as not being obfuscated in JS specifically.
    /// </summary>
    [AttributeUsage(AttributeTargets.All), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class JSDontObfuscateAttribute : System.Attribute
    {
        /// <summary>
        /// Creates a new instance of this type.
        /// </summary>
        public JSDontObfuscateAttribute() : base() { }
    }

    /// <summary>
    /// Used to remove methods, or properties from specific builds.  This code will not be generated for the specified type.
    /// </summary>
    [AttributeUsage(AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Event)]
    public class EmitIgnoreAttribute : System.Attribute
    {
        /// <summary>
        /// Create an new object of this type.
        /// </summary>
        public EmitIgnoreAttribute() : base() { }
    }

    /// <summary>
    /// Used to remove methods, or properties from specific builds.  This code will not be generated for the specified type.
    /// </summary>
    [AttributeUsage(AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Event)]
    public class EmitIgnoreSpecificAttribute : System.Attribute
    {
        /// <summary>
        /// Create an new object of this type.
        /// </summary>
        public EmitIgnoreSpecificAttribute() : base() { }
    }

    /// <summary>
    /// Used to remove methods, or properties from specific builds.  This code will not be generated for the specified type.
    /// Used for Java production. 
    /// </summary>
    [AttributeUsage(AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Event)]
    public class JAVAEmitIgnoreAttribute : System.Attribute
    {
        /// <summary>
        /// Create an new object of this type.
        /// </summary>
        public JAVAEmitIgnoreAttribute() : base() { }
    }

    /// <summary>
    /// Used to remove methods, or properties from specific builds.  This code will not be generated for the specified type.
    /// Used for iOS/Objective C production.
    /// </summary>
    [AttributeUsage(AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Event)]
    public class OBJCEmitIgnoreAttribute : System.Attribute
    {
        /// <summary>
        /// Create an new object of this type.  
        /// </summary>
        public OBJCEmitIgnoreAttribute() : base() { }
    }

    /// <summary>
    /// Used to remove methods, or properties from specific builds.  This code will not be generated for the specified type.
    /// Used for js production.
    /// </summary>
    [AttributeUsage(AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Event)]
    public class JSEmitIgnoreAttribute : System.Attribute
    {
        /// <summary>
        /// Create an new object of this type.  
        /// </summary>
        public JSEmitIgnoreAttribute() : base() { }
    }

    /// <summary>
    /// Used to remove types, methods, or properties from specific builds.  This code will not be generated for the specified
    /// type.  
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class EmitIgnoreTypeAttribute : System.Attribute
    {
        /// <summary>
        /// Create an new object of this type.
        /// </summary>
        public EmitIgnoreTypeAttribute() : base() { }

    }

    /// <summary>
    /// Used to remove types, methods, or properties from Java builds.  This code will not be generated for the specified
    /// type.  
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class JAVAEmitIgnoreTypeAttribute : System.Attribute
    {
        /// <summary>
        /// Create an new object of this type.
        /// </summary>
        public JAVAEmitIgnoreTypeAttribute() : base() { }

    }

    /// <summary>
    /// Used to remove types, methods, or properties from iOS/objective C builds. 
    /// This code will not be generated for the specified type.  
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class OBJCEmitIgnoreTypeAttribute : System.Attribute
    {
        /// <summary>
        /// Create an new object of this type.
        /// </summary>
        public OBJCEmitIgnoreTypeAttribute() : base() { }

    }

    /// <summary>
    /// Used to remove types, methods, or properties from JS builds.  This code will not be generated for the specified
    /// type.  
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class JSEmitIgnoreTypeAttribute : System.Attribute
    {
        /// <summary>
        /// Create an new object of this type.
        /// </summary>
        public JSEmitIgnoreTypeAttribute() : base() { }
    }

}
