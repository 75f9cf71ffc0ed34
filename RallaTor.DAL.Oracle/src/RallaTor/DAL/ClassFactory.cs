/*
 * Creates an IDAL instance by reflection from a type name string, returning null when the name
 * cannot be resolved.
 */
#region using directives

using System;

#endregion

namespace RallaTor.DAL
{
    public sealed class ClassFactory
    {
        public static IDAL CreateModule(string module)
        {
            // Passing false makes an unknown type name give null instead of throwing.
            Type type = Type.GetType(module, false);
            if (type != null)
            {
                return (IDAL)Activator.CreateInstance(type);
            }
            return null;
        }
    }
}
