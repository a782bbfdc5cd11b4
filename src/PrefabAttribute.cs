/*
 * A class-level attribute carrying an optional name string. The parameterless constructor leaves
 * Name null.
 */
using System;

[AttributeUsage(AttributeTargets.Class)]
public class PrefabAttribute : System.Attribute
{
    public readonly string Name;
    public PrefabAttribute(string name)
    {
        Name = name;
    }
    public PrefabAttribute()
    {
        Name = null;
    }
}
