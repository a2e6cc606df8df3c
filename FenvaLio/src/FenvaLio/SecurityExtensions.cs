/*
 * Exports certificates as PEM and supplies RSA public-key encryptors. GetRSAPublicKey sends a GET
 * request only to capture the server certificate's key during TLS validation. It falls back to a
 * key from a bundled certificate when the URL is invalid, validation fails, the request throws, no
 * key is captured, or the caller asks for the fallback.
 */
using System;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using log4net;

namespace FenvaLio
{
	public static class SecurityExtensions
	{
		public static string ExportToPEM(this X509Certificate cert)
		{
			StringBuilder builder = new StringBuilder();
			builder.AppendLine("-----BEGIN CERTIFICATE-----");
			builder.AppendLine(
				Convert.ToBase64String(cert.Export(X509ContentType.Cert), Base64FormattingOptions.InsertLineBreaks));
			builder.AppendLine("-----END CERTIFICATE-----");

			return builder.ToString();
		}

		public static RSAWrapper GetRSAPublicKey(this string endpoint, bool useFallbackCertificate)
		{
			RSAWrapper rsa = null;
			try
			{
				// Validate URL
				if (!(Uri.TryCreate(endpoint, UriKind.Absolute, out Uri apiUrl) &&
				      (apiUrl.Scheme == Uri.UriSchemeHttp || apiUrl.Scheme == Uri.UriSchemeHttps)))
				{
					throw new ArgumentException("Is not valid http/https Url", "endpoint");
				}

				HttpClientHandler httpClientHandler = new HttpClientHandler
				{
					ServerCertificateCustomValidationCallback =
						(sender, cert, chain, error) =>
						{
							if (error != System.Net.Security.SslPolicyErrors.None)
							{
								return false;
							}

							// Runs only during a TLS handshake, so a plain http endpoint never
							// sets rsa and ends with the fallback.
							rsa = new RSAWrapper(cert.GetRSAPublicKey());
							return true;
						},
					AllowAutoRedirect = true
				};

				using (HttpClient httpClient = new HttpClient(httpClientHandler))
				{
					// The call blocks on Result, and the response body is discarded because only
					// the handshake matters.
					using (var result = httpClient.GetAsync(endpoint).Result)
					{
						using (result.Content)
						{
						}
					}
				}

				// The request still runs first, so URL and connection errors are logged even when
				// the fallback is requested.
				if (useFallbackCertificate) rsa = null;
			}
			catch (Exception ex)
			{
				Log.Error(ex.Message, ex);
				rsa = new FallbackRSAWrapper();
			}

			return rsa ?? new FallbackRSAWrapper();
		}

		private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		public class RSAWrapper
		{
			protected const char Prefix = '\x7F';
			private readonly RSA _rsa;

			public RSAWrapper(RSA rsa)
			{
				this._rsa = rsa;
			}

			public virtual string Encrypt(string text)
			{
				return Prefix + Convert.ToBase64String(GetEncryptedBytes(text));
			}

			protected virtual byte[] GetEncryptedBytes(string text)
			{
				// PKCS#1 v1.5 padding limits the plaintext to the key size minus 11 bytes.
				return _rsa.Encrypt(Encoding.UTF8.GetBytes(text), RSAEncryptionPadding.Pkcs1);
			}
		}

		public class FallbackRSAWrapper : RSAWrapper
		{
			/// <summary>
			/// A new certificate is parsed for every FallbackRSAWrapper constructed.
			/// </summary>
			private static RSA RSAPublicKey => new X509Certificate2(publicKey).GetRSAPublicKey();

			public FallbackRSAWrapper() : base(RSAPublicKey)
			{
			}

			public override string Encrypt(string text)
			{
				// Fallback output therefore starts with the prefix twice, while primary output
				// starts with it once.
				return Prefix + base.Encrypt(text);
			}

			private static byte[] publicKey = Certificates.connectorCrt;
		}
	}
}
