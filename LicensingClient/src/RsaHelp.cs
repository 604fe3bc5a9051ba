namespace LicensingClient 
{
	using System;
	using System.Xml;
	using System.Security;
	using System.Security.Cryptography;
	using System.Security.Cryptography.Xml;

	/// <summary>
	/// Helper methods for RSA
	/// </summary>
	internal static class RsaHelp
	{
		/// <summary>
		/// Verify the signature of an XML document against an asymetric 
		/// algorithm and return the result.
		/// </summary>
		internal static bool VerifyXml(XmlDocument Doc, RSA Key)
		{
			// Check arguments.
			if (Doc == null)
				throw new ArgumentException("Doc");
			if (Key == null)
				throw new ArgumentException("Key");

			// Create a new SignedXml object and pass it
			// the XML document class.
			SignedXml signedXml = new SignedXml(Doc);

			// Find the "Signature" node and create a new
			// XmlNodeList object.
			XmlNodeList nodeList = Doc.GetElementsByTagName("Signature");

			// Throw an exception if no signature was found.
			if (nodeList.Count <= 0)
			{
				// The tag lookup matches the qualified name, so a prefixed element such as
				// ds:Signature is not found and causes this throw.
				throw new CryptographicException("Verification failed: No Signature was found in the document.");
			}

			// This example only supports one signature for
			// the entire XML document. Throw an exception 
			// if more than one signature was found.
			if (nodeList.Count >= 2)
			{
			    // Past these checks, CheckSignature returns false rather than throwing when the
			    // signature does not match the key.
			    throw new CryptographicException("Verification failed: More that one signature was found for the document.");
			}

			// Load the first <signature> node.  
            signedXml.LoadXml((XmlElement)nodeList[0]);

			// Check the signature and return the result.
			return signedXml.CheckSignature(Key);
		}
	}
}
