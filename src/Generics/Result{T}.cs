/*
 * A result that carries a value, which can be read only on success. A failed plain Result converts
 * to it implicitly, so a method returning Result<T> can return Result.Failed(message) directly.
 */
using System;

namespace Core.Shared.Interfaces.Generics
{
    public sealed class Result<T>
    {
        /// <summary>
        /// A successful Result has no value to carry, so converting one throws. A failure keeps its
        /// message and gets default(T).
        /// </summary>
        public static implicit operator Result<T>(Result result)
        {
            if (result.Succeeded)
            {
                throw new ArgumentException("You need to call Result.Ok(<value>)");
            }

            return new Result<T>(result.Succeeded, default(T), result.Message);
        }

        private T RealValue { get; }

        public bool Succeeded { get; }
        /// <summary>
        /// Reading Value on a failure throws InvalidOperationException instead of returning the
        /// stored default.
        /// </summary>
        public T Value
        {
            get
            {
                if (!Succeeded)
                {
                    throw new InvalidOperationException("Result failed, no value available.");
                }

                return RealValue;
            }
        }
        public string Message { get; private set; }

        public Result(bool succeeded, T value, string message)
        {
            if (!succeeded && string.IsNullOrEmpty(message))
            {
                throw new ArgumentException("When failed you need to pass a message.");
            }

            Succeeded = succeeded;
            RealValue = value;
            Message = message;
        }

        public Result<T> WithMessage(string message)
        {
            Message = message;
            return this;
        }

        /// <summary>
        /// Drops the value and keeps only the success flag and the message.
        /// </summary>
        public Result ToResult()
        {
            return new Result(Succeeded, Message);
        }
    }
}
