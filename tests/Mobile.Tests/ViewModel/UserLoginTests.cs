using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Core.ViewModel;
using Core.ViewModel.DataService;
using Core.ViewModel.DataService.Wcf;
using Xunit;

namespace Mobile.Tests.ViewModel
{
    [Collection("ViewModel")]
    public class UserLoginTests : IDisposable
    {
        public void Dispose()
        {
            VMBase.DataServiceClient = null;
            Session.Current = null;
        }

        static string Proto(object value)
        {
            using (var stream = new MemoryStream())
            {
                new DataServiceSerializer().Serialize(stream, value);
                return Convert.ToBase64String(stream.ToArray());
            }
        }

        [Fact]
        public void LoginSendsTheSaltedHashAndTakesSessionAndOrgUnits()
        {
            // The server sends the salt as base64; the client decodes it before hashing.
            var salt = Convert.ToBase64String(Encoding.UTF8.GetBytes("pepper"));
            var session = new Session { ID = "s-42", Client = new Client { ID = 1, Name = "Depot" }, User = new User { UserName = "driver" } };
            var depot = new OrgUnit { ID = 7, Name = "Depot North", Client = session.Client };
            var envelope = "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body>{0}</s:Body></s:Envelope>";
            // The salt request is recognised by its body; every other request gets the login
            // answer.
            using (var server = new LoopbackServer((path, body) => Tuple.Create(200, body.Contains("<UserGetPasswordSalt")
                ? string.Format(envelope, "<UserGetPasswordSaltResponse xmlns=\"http://Core.Model\"><UserGetPasswordSaltResult>" + salt + "</UserGetPasswordSaltResult></UserGetPasswordSaltResponse>")
                : string.Format(envelope, "<UserProofLoginResponse xmlns=\"http://Core.Model\"><UserProofLoginResult>" + Proto(session) + "</UserProofLoginResult>"
                    + "<orgUnitList>" + Proto(new List<OrgUnit> { depot }) + "</orgUnitList><orgUnitSelected>" + Proto(depot) + "</orgUnitSelected>"
                    + "<transport i:nil=\"true\" xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\"/><relation i:nil=\"true\" xmlns:i=\"http://www.w3.org/2001/XMLSchema-instance\"/></UserProofLoginResponse>"))))
            {
                VMBase.ProtoBufModel = new DataServiceSerializer();
                VMBase.DataServiceClient = new ProtoBufServiceClient(server.Url + "/proto", "http://Core.Model/IMobileService");
                var login = new VMUserLogin(false, false, false) { UserName = "driver", Password = "secret" };
                login.UserNameValidator.Value = "driver";
                login.PasswordValidator.Value = "secret";

                // A failed login reports the exception and status text in the assert message.
                Exception error = null;
                login.DataServiceExceptionReceived += (s, e) => error = e.Exception;
                Assert.True(login.ProofLogin(), "" + error + login.StatusText);

                // Expected hash: SHA-1 over the salt bytes followed by the UTF-16 password,
                // base64-encoded. Here 6 salt bytes plus 12 password bytes give 18 input bytes,
                // and the 20-byte digest becomes 28 characters.
                var saltBytes = Encoding.UTF8.GetBytes("pepper");
                var passwordBytes = Encoding.Unicode.GetBytes("secret");
                var data = new byte[saltBytes.Length + passwordBytes.Length];
                saltBytes.CopyTo(data, 0);
                passwordBytes.CopyTo(data, saltBytes.Length);
                var hash = Convert.ToBase64String(new SHA1Managed().ComputeHash(data));
                // LastBody is the login request, because the salt is fetched first.
                Assert.Contains("<passwordHash>" + hash + "</passwordHash>", server.LastBody);
                Assert.Equal("s-42", Session.Current.ID);
                Assert.Equal("Depot North", Session.Current.OrgUnitSelected.Name);
                // The session's org unit list comes from the orgUnitList element, not from the
                // session payload.
                Assert.Single(Session.Current.OrgUnitList);
            }
        }
    }
}
