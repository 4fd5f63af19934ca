using System;

// Written in for the first build: no file of the first commit held DbcMethodAttribute/DbcMethodType.
// PingEntities' function-import wrappers carry [DbcMethod(DbcMethodType.FunctionImport)] (with
// `using TalvoLio.Helpers;` for it); this is the smallest marker attribute that fits those usages.
namespace TalvoLio.Helpers
{
    /// <summary>Kind of database call a context method wraps.</summary>
    public enum DbcMethodType
    {
        FunctionImport
    }

    /// <summary>Marks a context method that wraps a database call of the given kind.</summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = false)]
    public sealed class DbcMethodAttribute : Attribute
    {
        public DbcMethodAttribute(DbcMethodType methodType)
        {
            MethodType = methodType;
        }

        public DbcMethodType MethodType { get; private set; }
    }
}
