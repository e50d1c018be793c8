/*
 * Round-trips a UserTokenDTO through DataContractSerializer and checks what comes back. A blank
 * Culture returns as de-CH, the rights list survives, and IdentityName is formed from UserId.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using Sellaza.Epayment.SystemAccess.Service.DataContracts;
using Xunit;

namespace Sellaza.Epayment.SystemAccess.Service.DataContracts.Tests
{
    public class UserTokenDTOTests
    {
        [Fact]
        public void BlankCultureTravelsAsDeCh()
        {
            var userId = Guid.NewGuid();
            var token = new UserTokenDTO
            {
                UserId = userId,
                Token = "t1",
                Culture = " ",
                ServiceUrls = new Dictionary<string, string>(),
                Features = new List<string>(),
                SecurityRights = new List<string> { "R" }
            };
            var serializer = new DataContractSerializer(typeof(UserTokenDTO));
            var stream = new MemoryStream();
            serializer.WriteObject(stream, token);
            // Rewinding is needed so that ReadObject starts at the XML just written.
            stream.Position = 0;
            var back = (UserTokenDTO)serializer.ReadObject(stream);

            Assert.Equal("de-CH", back.Culture);
            // For this token IdentityName is UserId, then "@", then Guid.Empty.
            Assert.Equal(userId + "@" + Guid.Empty, back.IdentityName);
            Assert.Equal(new[] { "R" }, back.SecurityRights);
        }
    }
}
