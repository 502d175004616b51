public static class ACTF {
    /// <summary>
    /// Returns the second argument when the first is TRUE, else the third
    /// </summary>
    public static ushort __ACTF(bool select, ushort whenTrue, ushort whenFalse) {
        // Both values are evaluated before the call, unlike an inline conditional.
        return select ? whenTrue : whenFalse;
    }
}
