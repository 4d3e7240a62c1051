namespace IxriLor {
    public enum Languages {
        /// <summary>
        /// none is 0, the default of any unset Languages variable.
        /// </summary>
        none,
        de,
        en,
        fr,
        it,
        es,
        pt,
        demo
    } // enum Languages
} // namespace IxriLor
