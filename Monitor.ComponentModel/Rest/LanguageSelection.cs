/*
 * Selectable language with code, description, default flag and an index that also serves as its
 * identity key.
 */
namespace Monitor.ComponentModel.Rest {
    using System;

    public class LanguageSelection : IHasIdentity {
        public BusinessKey<LanguageSelection> Id { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public bool IsDefault { get; set; }
        public long Index { get; set; }

        public override string ToString() {
            // For example, Description "English" and Code "en" give "English (en)".
            return $"{Description} ({Code})";
        }

        public IBusinessKey GetIdentity() {
            return this.Id;
        }

        public static LanguageSelection Create(
            string code,
            string description,
            bool isDefault,
            long index
        ) {
            // The index doubles as the id, so two languages created with the same index share an
            // identity.
            return new LanguageSelection {
                Code = code,
                Description = description,
                IsDefault = isDefault,
                Index = index,
                Id = new BusinessKey<LanguageSelection>(index)
            };
        }
    }
}
