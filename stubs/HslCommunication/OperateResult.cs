// Replacement for the Modbus client library's result types: only the members that the library calls.
namespace HslCommunication
{
    /// <summary>The outcome of one request: IsSuccess, or a Message that says what went wrong.</summary>
    public class OperateResult
    {
        public bool IsSuccess { get; set; }

        public string Message { get; set; }

        public static OperateResult Ok() => new OperateResult { IsSuccess = true };

        public static OperateResult<T> Ok<T>(T content) => new OperateResult<T> { IsSuccess = true, Content = content };

        public static OperateResult<T> Fail<T>(string message) => new OperateResult<T> { Message = message };
    }

    /// <summary>A result that carries what was read.</summary>
    public class OperateResult<T> : OperateResult
    {
        public T Content { get; set; }
    }

    /// <summary>Stand-in for the library's licence check: no code is ever accepted.</summary>
    public static class Authorization
    {
        public static bool SetAuthorizationCode(string code) => false;
    }
}
