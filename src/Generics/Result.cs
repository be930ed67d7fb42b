/*
 * A success-or-failure result with a message, where a failure must carry a non-empty message.
 * OK<T> builds the generic form, which also holds a value.
 */
using System;

namespace Core.Shared.Interfaces.Generics
{
    public class Result
    {
        public bool Succeeded { get; }
        public string Message { get; private set; }

        public static Result OK()
        {
            return new Result(true, string.Empty);
        }

        public static Result<T> OK<T>(T value)
        {
            return new Result<T>(true, value, string.Empty);
        }

        public static Result Failed(string message)
        {
            return new Result(false, message);
        }

        /// <summary>
        /// Failed(null) or Failed("") throws ArgumentException here, while a success may carry any
        /// message, including null.
        /// </summary>
        public Result(bool succeeded, string message)
        {
            if (!succeeded && string.IsNullOrEmpty(message))
            {
                throw new ArgumentException("When failed you need to pass a message.");
            }

            Succeeded = succeeded;
            Message = message;
        }

        /// <summary>
        /// Changes this instance and returns it, so the call can be chained onto a factory call.
        /// </summary>
        public Result WithMessage(string message)
        {
            Message = message;
            return this;
        }
    }
}
