namespace CalreVik.Uml2 { // auto-generated
    /// <summary>
    /// Call kind with no members of its own; its implementation owns no state.
    /// </summary>
    public interface Call {
    } // end of Call
} // end of CalreVik.Uml2
