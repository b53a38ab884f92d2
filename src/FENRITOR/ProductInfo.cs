using System;

namespace FENRITOR
{
    /// <summary>
    /// Compile-time constants, so each value is substituted wherever it is referenced.
    /// </summary>
    class ProductInfo
    {
        public const string FileVersion = "24.0.0.0";
        public const string Version = "2024.0.0.0";
        public const string Company = "Dravenex International";
        public const string Copyright = "© 2024 DRAVENEX Corporation SAS";
        public const string ProductName = "Labelling Software";
    }
}
