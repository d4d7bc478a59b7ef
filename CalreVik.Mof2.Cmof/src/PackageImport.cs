/*
 * A cloneable directed relationship recording a visibility, the importing namespace and the
 * imported package, each settable, plus a Clone typed as PackageImport.
 */
using System;
using CalreVik.Mof2.Collections;
using CalreVik.Xmi2;

namespace CalreVik.Mof2.Cmof
{
	#region Interface

	public interface PackageImport : DirectedRelationship, ICloneable
	{
		#region Properties

		VisibilityKind Visibility { get; set; }

		Namespace ImportingNamespace { get; set; }

		Package ImportedPackage { get; set; }

		#endregion

		#region Methods

		PackageImport Clone();

		#endregion
	}

	#endregion
}
