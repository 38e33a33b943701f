using System;

namespace Monitor.ComponentModel.ObjectModel
{
    /// <summary>
    /// Used by the Standard Recipe Compiler to avoid recipe compilation into the assembly
    /// in question.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly)]
    public class NoRecipeCompilationAttribute : Attribute
    {
    }
}
