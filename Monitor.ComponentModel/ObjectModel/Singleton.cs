/*
 * Gives each derived type T one instance, created lazily on first access to Instance and kept in a
 * static field that is separate for every closed Singleton<T>. Once that instance exists, the base
 * constructor blocks further construction.
 */
using System;

namespace Monitor.ComponentModel.ObjectModel
{
    /// <summary>
    /// Class that provides Singleton-support for inherited types. Usage: public class MyType : Singleton<MyType>
    /// </summary>
    /// <typeparam name="T">Type with implicit default constructor</typeparam>
    public abstract class Singleton<T> where T : class, new()
    {
        private static T s_instance;

        public static T Instance
        {
            get
            {
                // Access is serialised on typeof(T), so two threads reaching the null check
                // together cannot both create an instance. The sealed check runs on every access,
                // so an unsealed T throws before any instance is made.
                lock(typeof(T))
                {
                    if(!typeof(T).IsSealed)
                    {
                        throw new InvalidOperationException(
                            string.Format(
                                "The type {0} implements Singleton<T>. A singleton can't be inherited. To solve this problem: Mark the type with the 'sealed' keyword. Use decorator-pattern on a common interface to utilize the functionality of the singleton's type instead.",
                                typeof(T)));
                    }
                    if(s_instance == null)
                    {
                        s_instance = new T();
                    }
                    return s_instance;
                }
            }
        }

        public Singleton()
        {
            // Throws only after Instance has created and stored the instance; the new T() call
            // inside Instance passes because s_instance is still null at that point.
            if(s_instance != null)
            {
                throw new InvalidOperationException(
                    string.Format(
                        "{0} is singleton. You can't create an instance using 'new class()'. Use class.Instance to obtain a reference to the singleton instance instead.",
                        typeof(T)));
            }
        }
    }
}
