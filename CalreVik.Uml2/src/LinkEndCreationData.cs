namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Creation data for a link end; insertion position applies to ordered ends, and replace-all
    /// drops existing links first.
    /// </summary>
    public interface LinkEndCreationData : LinkEndData, Element {
        InputPin InsertAt { get; set; }
        bool IsReplaceAll { get; set; }
    } // end of LinkEndCreationData
} // end of CalreVik.Uml2
