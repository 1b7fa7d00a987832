// Stand-in for the CAD host's .NET API (not the host): command registration attributes.
using System;

namespace Autodesk.AutoCAD.Runtime
{
    [Flags]
    public enum CommandFlags
    {
        Modal = 0,
    }

    /// <summary>
    /// Registers a method as a command; a host finds the command by GlobalName.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class CommandMethodAttribute : Attribute
    {
        public CommandMethodAttribute(string groupName, string globalName, CommandFlags flags)
        {
            GlobalName = globalName;
        }

        public string GlobalName { get; }
    }
}
