using System;
using System.Collections.Generic;
using System.Text;
using System.Web;
using WsLib.Log;

namespace BookshelfApplication.Logic.WebService
{
    /*
    * This class builds request URLs for the Amazon Product Advertising API.
    */
    class SignedRequestHelper
    {
        private string endPoint;
        private string akid;

        /*
         * Use this constructor to create the SignedRequestsHelper.
         * The destination should be the Webservices endpoint Hostname
         * as documented at
         * http://docs.amazonwebservices.com/AWSECommerceService/latest/DG/index.html?Using_Endpoints.html
         */
        public SignedRequestHelper(string awsAccessKeyId, string destination)
        {
            this.endPoint = destination.ToLower();
            this.akid = awsAccessKeyId;
        }

        /*
         * Builds a complete request URL from the given request parameters,
         * adding the access key id and a timestamp.
         */
        public string Sign(IDictionary<string, string> request)
        {
            ParamComparer comp = new ParamComparer();
            // Ordinal order sorts by character code, so upper case comes before lower case:
            // "Service" sorts before "aKey".
            SortedDictionary<string, string> sortedMap = new SortedDictionary<string, string>(request, comp);

            // Get the AWSAccessKeyId and insert it into the request
            sortedMap["AWSAccessKeyId"] = this.akid;

            // Get the Timestamp and insert it into the request
            sortedMap["Timestamp"] = GetTimestamp();

            // Get the canonical query string
            string canonicalQS = ConstructCanonicalQueryString(sortedMap);

            // Build the request
            StringBuilder signedRequest = new StringBuilder();
            // The URL is the endpoint plus the encoded, sorted parameters. Any caller values for
            // AWSAccessKeyId and Timestamp have been replaced above.
            signedRequest.Append("http://").Append(this.endPoint).Append("?").Append(canonicalQS);

            return signedRequest.ToString();
        }

        /*
         * Builds a complete request URL from a query string of key-value pairs.
         */
        public string Sign(string queryString)
        {
            // Seperate the request into key-value pairs
            IDictionary<string, string> param = CreateDictionary(queryString);
            return Sign(param);
        }

        /// <summary>
        /// This is an altered version of the percent encoding available in other samples,
        /// which doesn't encode the tilde (~) which is an unreserved character and should
        /// not be encoded.
        /// </summary>
        public string PercentEncodeRfc3986(string str)
        {
            str = HttpUtility.UrlEncode(str, Encoding.UTF8);
            // UrlEncode leaves ' ( ) * ! unchanged, writes spaces as '+' and uses lower-case hex;
            // these replacements bring the result to RFC 3986 form. A literal '+' is already "%2b"
            // by now, so only spaces turn into "%20". For example, "a b+c" becomes "a+b%2bc", then
            // "a%20b%2bc".
            str = str.Replace("'", "%27").Replace("(", "%28").Replace(")", "%29").Replace("*", "%2A").Replace("!", "%21").Replace("%7e", "~").Replace("+", "%20");

            StringBuilder sbuilder = new StringBuilder(str);

            for (int i = 0; i < sbuilder.Length; i++)
            {
                if (sbuilder[i] == '%')
                {
                    // Upper-cases the hex digits, so "%2b" becomes "%2B". Every '%' here starts a
                    // two-digit escape, since UrlEncode turns a literal '%' into "%25".
                    if (Char.IsLetter(sbuilder[i + 1]) || Char.IsLetter(sbuilder[i + 2]))
                    {
                        sbuilder[i + 1] = Char.ToUpper(sbuilder[i + 1]);
                        sbuilder[i + 2] = Char.ToUpper(sbuilder[i + 2]);
                    }
                }
            }
            return sbuilder.ToString();
        }

        //Returns the current time in the selected format UTC, YYYY-MM-DDThh:mm:ssZ 
        private string GetTimestamp()
        {
            // Always UTC, with a literal 'T' and 'Z', in the Gregorian calendar with colons whatever
            // the current culture.
            return DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ssZ", System.Globalization.CultureInfo.InvariantCulture);
        }

        //This method creates dictionaries for the & and = in the query string, parsing the keys and values correctly 
        private IDictionary<string, string> CreateDictionary(string queryString)
        {
            // Splits on '&', then on the first '=' only, so values may contain '='. Keys and
            // values are URL-decoded. Empty segments and empty keys are dropped, a bare key maps
            // to "", and a later duplicate key wins. Example: "a=1&b=x%3Dy&c" gives a="1",
            // b="x=y", c="".
            Dictionary<string, string> dict = new Dictionary<string, string>();
            string[] p0 = queryString.Split('&');

            for (int i = 0; i < p0.Length; i++)
            {
                if (p0[i].Length < 1)
                {
                    continue;
                }

                string[] p1 = p0[i].Split(new char[] { '=' }, 2);
                for (int j = 0; j < p1.Length; j++)
                {
                    p1[j] = HttpUtility.UrlDecode(p1[j], Encoding.UTF8);
                }

                switch (p1.Length)
                {
                    case 1:
                        {
                            if (p0[i].Length < 1)
                            {
                                continue;
                            }

                            if (p0[i].ToCharArray()[0] == '=')
                            {
                                dict[""] = p1[0];
                            }
                            else
                            {
                                dict[p1[0]] = "";
                            }
                        }
                        break;
                    case 2:
                        {
                            if (!String.IsNullOrEmpty(p1[0]))
                            {
                                dict[p1[0]] = p1[1];
                            }
                        }
                        break;
                }
            }

            return dict;
        }

        private string ConstructCanonicalQueryString(SortedDictionary<string, string> sortedParamMap)
        {
            StringBuilder builder = new StringBuilder();

            // Without this guard, removing the trailing '&' below would call Substring with length
            // -1 and throw.
            if (sortedParamMap.Count == 0)
            {
                builder.Append("");
                return builder.ToString();
            }

            foreach (System.Collections.Generic.KeyValuePair<string, string> kvp in sortedParamMap)
            {
                builder.Append(PercentEncodeRfc3986(kvp.Key));
                builder.Append("=");
                builder.Append(PercentEncodeRfc3986(kvp.Value));
                builder.Append("&");
            }
            string canonicalString = builder.ToString();
            canonicalString = canonicalString.Substring(0, canonicalString.Length - 1);

            return canonicalString;
        }
    }

    // Utility function for case-sensitive sorting
    class ParamComparer : IComparer<string>
    {
        /// <summary>
        /// Ordinal, case-sensitive comparison.
        /// </summary>
        public int Compare(string p1, string p2)
        {
            return string.CompareOrdinal(p1, p2);
        }
    }
}
