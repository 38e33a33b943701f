namespace Monitor.Serialization.Tolerant.Generarator;

/// <summary>
/// Generates the <see cref="ReaderMethod"/> for a contract and a stored descriptor.
/// </summary>
static class ReaderMethodGenerator {
        /// <summary>
        /// Single entry point, so the generation strategy can be swapped here without touching
        /// callers.
        /// </summary>
        public static ReaderMethod GenerateReader(ObjectContract contract, ITypeDescriptor specificDescriptor) {
            return IlGenReaderMethodGenerator.GenerateReader(contract, specificDescriptor);
        }
    }
