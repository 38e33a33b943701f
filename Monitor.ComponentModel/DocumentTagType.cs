namespace Monitor.ComponentModel
{
	/// <summary>Defines a document tag</summary>
	public enum DocumentTagType
	{
		/// <summary>Reference to our system</summary>
		[Translation(30818), MainDocumentTag]
		OurReference = 0,
		/// <summary>Our reference name</summary>
		[Translation(30819), G4DocumentTag("<ref>")]
		OurReferenceName = 1,
		/// <summary>Our reference phone</summary>
		[Translation(30820), G4DocumentTag("<tel>")]
		OurReferencePhone = 2,
		/// <summary>Our reference mobile phone</summary>
		[Translation(30821), G4DocumentTag("<mob>")]
		OurReferenceMobilePhone = 3,
		/// <summary>Our reference email</summary>
		[Translation(30822), G4DocumentTag("<mail>")]
		OurReferenceEmail = 4,
		/// <summary>Our reference fax</summary>
		[Translation(30823), G4DocumentTag("<fax>")]
		OurReferenceFax = 5,
		/// <summary>Our reference position</summary>
		[Translation(30824), G4DocumentTag("<bef>")]
		OurReferencePosition = 6,
		/// <summary>Our reference signature</summary>
		[Translation(30825), G4DocumentTag("<sig>", "<sig_large>")]
		OurReferenceSignature = 7,
		/// <summary>Our reference image</summary>
		[Translation(30826)]
		OurReferenceImage = 8,
		/// <summary>Refence to other system</summary>
		[Translation(31503), MainDocumentTag]
		BusinessContactReference = 9,
		/// <summary>Other reference name</summary>
		[G4DocumentTag("<yref>"), Translation(30828)]
		BusinessContactName = 10,
		/// <summary>General property tags</summary>
		[Translation(30829), MainDocumentTag]
		General = 11,
		/// <summary>General date time now</summary>
		[Translation(30832), G4DocumentTag("<dat>")]
		DateTimeNow = 12
	}
}
