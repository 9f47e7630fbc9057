namespace Valvovo.Printing.Localization
{
    /// <summary>
    /// The messages of the calculated-field checks, read from the en-Strings resource under their
    /// own names.
    /// </summary>
    internal static class Strings
    {
        public static string InvalidExpressionMessage => Localizer.GetString(nameof(InvalidExpressionMessage));
        public static string CurlyBracesMismatch => Localizer.GetString(nameof(CurlyBracesMismatch));
        public static string UnbalancedParanthesis => Localizer.GetString(nameof(UnbalancedParanthesis));
        /// <summary>{0} is the text used as a function name.</summary>
        public static string InvalidExpressionFunctionMessageFormat => Localizer.GetString(nameof(InvalidExpressionFunctionMessageFormat));
        public static string UnknownExpressionError => Localizer.GetString(nameof(UnknownExpressionError));
        public static string FieldNotFoundMessage => Localizer.GetString(nameof(FieldNotFoundMessage));
        /// <summary>{0} is the sub-type, {1} the suffix.</summary>
        public static string SubTypeNotFooundMessage => Localizer.GetString(nameof(SubTypeNotFooundMessage));
        public static string CircularDependencyMessage => Localizer.GetString(nameof(CircularDependencyMessage));
    }
}
