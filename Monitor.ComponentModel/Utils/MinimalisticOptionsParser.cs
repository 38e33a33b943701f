/*
 * Parses command-line style arguments against options registered through a fluent configurator,
 * invoking each option's callback with a caller-supplied context. Create hands one Parser to the
 * config callback, which registers options into its list, and then returns that same object as the
 * parsing interface. Parse walks the arguments once through a shared enumerator, so handlers that
 * need a value consume the following element directly. Arguments that are not options come back as
 * an array in their original order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Monitor.ComponentModel.Utils
{
    public class MinimalisticOptionsParser
    {
        public interface IOptionConfigurator<out TContext>
        {
            IOptionConfigurator<TContext> LongOption(string longArgName, bool hasArgument, Action<TContext, string> opOption);
            IOptionConfigurator<TContext> ShortOption(char shortArg, bool hasArgument, Action<TContext, string> opOption);
            IOptionConfigurator<TContext> DualOption(string longArgName, char shortArg, bool hasArgument, Action<TContext, string> opOption);
        }

        public interface IOptionsParser<TContext> where TContext : class
        {
            string[] Parse(
                TContext context,
                IEnumerable<string> arguments,
                Action<string, TContext> onUnknownOptionFound = null,
                Action<string, TContext> onMissingArgument = null);
        }

        /// <summary>
        /// Options must all be registered inside config; the returned parser offers no way to add
        /// more.
        /// </summary>
        public static IOptionsParser<TContext> Create<TContext>(Action<IOptionConfigurator<TContext>> config)
            where TContext : class
        {
            var parser = new Parser<TContext>();
            config(parser);
            return parser;
        }

        class Parser<TContext> :
            IOptionConfigurator<TContext>,
            IOptionsParser<TContext>
            where TContext : class
        {
            /// <summary>
            /// Searched in registration order with FirstOrDefault, so when two options share a name
            /// or letter the first registered wins.
            /// </summary>
            private readonly List<Option<TContext>> options;

            public Parser()
            {
                options = new List<Option<TContext>>();
            }

            public string[] Parse(
                TContext context,
                IEnumerable<string> arguments,
                Action<string, TContext> onUnknownOptionFound,
                Action<string, TContext> onMissingArgument = null)
            {
                return Execute(arguments, onUnknownOptionFound, context, onMissingArgument);
            }

            public IOptionConfigurator<TContext> LongOption(string longArgName, bool hasArgument, Action<TContext, string> onOption)
            {
                // '\0' marks an option with no short letter; MatchShort never matches it.
                return AddOption(longArgName, '\0', hasArgument, onOption);
            }

            public IOptionConfigurator<TContext> ShortOption(char shortArg, bool hasArgument, Action<TContext, string> onOption)
            {
                // A null long name means the option never matches a long argument.
                return AddOption(null, shortArg, hasArgument, onOption);
            }

            public IOptionConfigurator<TContext> DualOption(string longArgName, char shortArg, bool hasArgument, Action<TContext, string> onOption)
            {
                return AddOption(longArgName, shortArg, hasArgument, onOption);
            }

            private IOptionConfigurator<TContext> AddOption(string longArgName, char shortArg, bool hasArgument, Action<TContext, string> onOption)
            {
                var newOption = new Option<TContext>(
                    longArgName,
                    shortArg,
                    hasArgument,
                    onOption
                    );
                
                options.Add(newOption);
                return this;
            }
            
            private string[] Execute(
                IEnumerable<string> args,
                Action<string, TContext> onUnknownOptionFound,
                TContext context,
                Action<string, TContext> onMissingArgument
                )
            {
                // A null argument list yields an empty result and no callbacks.
                if (args == null) return Array.Empty<string>();

                return Parse(args, onUnknownOptionFound, context, onMissingArgument).ToArray();
            }
            
            private List<string> Parse(IEnumerable<string> arguments, 
                Action<string, TContext> onUnknownOptionFound,
                TContext context,
                Action<string, TContext> onMissingArgument)
            {
                var remainingArguments = new List<string>();
                var iterator = arguments.GetEnumerator();
                while (iterator.MoveNext())
                {
                    var arg = iterator.Current;
                    // Null elements are dropped, neither parsed nor returned.
                    if (arg == null)
                        continue;
                    
                    // Order of tests matters: "--" ends option parsing and every later element,
                    // even "-x", is returned as-is; "---x" is kept as a plain argument before the
                    // "--" prefix test; a lone "-" is also plain.
                    if (arg == "--")
                        AddRemaining(remainingArguments, iterator);
                    else if (arg.StartsWith("---"))
                        remainingArguments.Add(arg);
                    else if (arg.StartsWith("--"))
                        ParseLongArgument(arg.Substring(2), iterator, onUnknownOptionFound, context, onMissingArgument);
                    else if (arg.StartsWith("-") && arg != "-")
                        ParseShortOpts(arg.Substring(1), iterator, onUnknownOptionFound, context, onMissingArgument);
                    else
                        remainingArguments.Add(arg);
                }

                return remainingArguments;
            }

            private void ParseShortOpts(string shortArgs, 
                IEnumerator<string> iterator, 
                Action<string, TContext> onUnknownOptionFound,
                TContext context,
                Action<string, TContext> onMissingArgument)
            {
                for (int i = 0; i < shortArgs.Length; ++i)
                {
                    var opt = shortArgs[i];
                    // Each character of a cluster like "-abc" is matched separately; an unknown
                    // letter is reported and the rest of the cluster is still parsed.
                    var match = options.FirstOrDefault(x => x.MatchShort(opt));
                    if (match == null)
                    {
                        onUnknownOptionFound?.Invoke(opt.ToString(), context);
                        continue;
                    }
                    
                    string arg = null;
                    bool found = true;
                    if (match.HasArgument)
                    {
                        // A value-taking letter at the end of the cluster takes the next whole
                        // argument, even one starting with '-'; otherwise the rest of the cluster
                        // is its value, so with -o taking a value, "-ovalue" gives "value" and
                        // ends the cluster.
                        if (i == shortArgs.Length - 1)
                        {
                            found = TryGetArgument(match, iterator, true, onMissingArgument, context, out arg);
                        }
                        else
                        {
                            arg = shortArgs.Substring(i + 1);
                            // Setting i to the length stops the loop, since the remaining
                            // characters were used as the value.
                            i = shortArgs.Length;
                        }
                    }

                    // When the value is missing the handler is skipped; the missing-argument
                    // callback has already been raised.
                    if(found)
                        match.Invoke(context, arg);
                }   
            }
            
            private void ParseLongArgument(
                string arg, 
                IEnumerator<string> arguments, 
                Action<string, TContext> onUnknownOptionFound,
                TContext context,
                Action<string, TContext> onMissingArgument)
            {
                // Splits at the first '=' only: "name=a=b" gives "name" and "a=b"; without '=' the
                // whole text is the option name.
                var split = arg.Split(new []{'='}, 2, StringSplitOptions.None);
                var longOpt = split.Length == 2 ? split[0] : arg;
                var match = options.FirstOrDefault(o => o.MatchLong(longOpt));
                if (match == null)
                {
                    // Only the name, without any "=value", is reported as unknown.
                    onUnknownOptionFound?.Invoke(longOpt, context);
                    return;
                }
                
                string opArg = null;
                bool hasArgument = true;
                // An option that takes no value ignores any "=value", and its handler receives
                // null.
                if (match.HasArgument)
                {
                    if (split.Length == 2)
                    {
                        opArg = split[1];
                    }
                    else
                    {
                        hasArgument = TryGetArgument(match, arguments, false, onMissingArgument, context, out opArg);
                    }
                }

                if (hasArgument)
                    match.Invoke(context, opArg);
            }
            
            private static bool TryGetArgument(
                Option<TContext> option, 
                IEnumerator<string> arguments, 
                bool shortMode, 
                Action<string, TContext> onMissingArgument,
                TContext context,
                out string argument)
            {
                // Consumes the next element from the shared enumerator, so the outer loop
                // continues after it.
                if (!arguments.MoveNext())
                {
                    // Reports the letter in short mode and the long name otherwise, matching how
                    // the option was written.
                    onMissingArgument?.Invoke(shortMode ? option.ShortString : option.LongString, context);
                    argument = null;
                    return false;
                }
                
                argument = arguments.Current;
                return true;
            }
            
            private void AddRemaining(List<string> remainingArguments, IEnumerator<string> iterator)
            {
                // Drains the enumerator, so the outer loop's next MoveNext returns false.
                while (iterator.MoveNext())
                    remainingArguments.Add(iterator.Current);
            }
        }
        
        /// <summary>
        /// One registered option: its names, whether it needs a value, and the handler called with
        /// the context and that value, which is null when the option takes none.
        /// </summary>
        class Option<T>
        {
            private readonly string longArgName;
            private readonly char shortArg;
            private readonly Action<T, string> opOption;

            public Option(string longArgName, char shortArg, bool hasArgument, Action<T, string> opOption)
            {
                this.longArgName = longArgName;
                this.shortArg = shortArg;
                HasArgument = hasArgument;
                this.opOption = opOption;
            }

            public bool HasArgument { get; }

            public bool MatchLong(string arg)
            {
                return longArgName != null && longArgName == arg;
            }

            public bool MatchShort(char c)
            {
                return shortArg != '\0' && c == shortArg;
            }

            public override string ToString()
            {
                return longArgName ?? shortArg.ToString();
            }

            public void Invoke(T context, string argument)
            {
                // A null handler is allowed; the option is then recognised and consumed but does
                // nothing.
                opOption?.Invoke(context, argument);
            }

            public string ShortString => shortArg.ToString();

            public string LongString => longArgName;
        }
    }
}
