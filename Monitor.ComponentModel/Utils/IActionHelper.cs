using System;

namespace Monitor.ComponentModel.Utils
{
    /// <summary>
    /// Helper for fluently handling Action calls.
    /// </summary>    
    public interface IActionHelper
    {
        //
        // Summary:
        //     Let execute a non-paramed action.
        //
        // Parameters:
        //   action:
        //     Action.
        IActionHelper Execute(Action action);
        
        //
        // Summary:
        //     Let execute a single-paramed action.
        //
        // Parameters:
        //   action:
        //     Action.
        //     
        //   argument:
        //      Action's single parameter.
        IActionHelper Execute<T>(Action<T> action, T argument);


        //
        // Summary:
        //     Let execute a two-paramed action.
        //
        // Parameters:
        //   action:
        //     Action.
        //     
        //   arg1:
        //      First parameter.
        //      
        //   arg2:
        //      Second parameter
        IActionHelper Execute<T1, T2>(Action<T1, T2> action, T1 arg1, T2 arg2);

        //
        // Summary:
        //     Let execute a Func<T> and when done, invoke an optional action passing Func<T>'s
        //     result.
        //
        // Parameters:
        //   factory:
        //     Function that is to be evaluated.
        //     
        //   reactor:
        //     Action that will be passing the result of the Func, if set.
        IActionHelper Execute<T>(Func<T> factory, Action<T> reactor);


        //
        // Summary:
        //     Let execute a Func<T1,T2,TResult>.
        //
        // Parameters:
        //   factory:
        //     Function that is to be evaluated.
        //     
        //   arg1:
        //     First parameter to pass the function argument.
        //     
        //   arg2:
        //     Second paramater to pass the function argument.
        IActionHelper Execute<T1, T2, TResult>(Func<T1, T2, TResult> factory, T1 arg1, T2 arg2);

    }
}
