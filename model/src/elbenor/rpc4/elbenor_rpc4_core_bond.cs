namespace elbenor.rpc4
{
    using System;
    using Bond;
    using Bond.IO.Unsafe;
    using Bond.Protocols;

    #region Structs

    [Schema]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("gbc", "0.8.0.0")]
    public class Empty
    {
        public Empty()
        {
        }
    }

    [Schema]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("gbc", "0.8.0.0")]
    public class Void
    {
        public Void()
        {
        }
    }

    #endregion // Structs

} // namespace
