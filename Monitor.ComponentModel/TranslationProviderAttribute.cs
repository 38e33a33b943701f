/*
 * Records a provider Type on a class or enum. The attribute only stores the type, and the public
 * setter lets it be replaced after construction.
 */
using System;

namespace Monitor.ComponentModel
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Enum)]
    public class TranslationProviderAttribute : Attribute
    {
        #region Constructors (1) 

        public TranslationProviderAttribute(Type providerType)
        {
            ProviderType = providerType;
        }

        #endregion Constructors 

        #region Properties (1) 

        public Type ProviderType { get; set; }

        #endregion Properties 
    }
}
