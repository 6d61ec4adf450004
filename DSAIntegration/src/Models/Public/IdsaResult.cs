using System.Collections.Concurrent;
using DSAIntegration.Models.Enums;

namespace DSAIntegration.Models.Public
{
    /// <summary>
    /// The outcome of one call to the driver-update service: a result code and the exceptions that
    /// were caught on the way.
    /// </summary>
    public class IdsaResult
    {
        public IdsaResultCode ResultCode { get; }

        public IReadOnlyCollection<Exception> Exceptions { get; }

        public IdsaResult(IdsaResultCode resultCode, ConcurrentBag<Exception> exceptions)
        {
            ResultCode = resultCode;
            Exceptions = exceptions;
        }
    }

    public class IdsaResult<T> : IdsaResult
    {
        public T? Data { get; }

        public IdsaResult(T? data, IdsaResultCode resultCode, ConcurrentBag<Exception> exceptions) : base(resultCode, exceptions)
        {
            Data = data;
        }
    }
}
