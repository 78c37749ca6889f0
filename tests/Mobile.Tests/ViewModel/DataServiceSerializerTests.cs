using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using Core.ViewModel.DataService;
using Xunit;

namespace Mobile.Tests.ViewModel
{
    [Collection("ViewModel")]
    public class DataServiceSerializerTests
    {
        [Fact]
        public void ColloGraphSurvivesProtobufRoundTrip()
        {
            // UTC kind, so the comparison further down holds whatever time zone the test machine
            // is in.
            var bestBefore = new DateTime(2027, 3, 1, 0, 0, 0, DateTimeKind.Utc);
            var master = new Collo
            {
                ID = 10,
                DisplayNumber = "M-10",
                Weight = 12.5m,
                ListTransportShipmentID = new List<int> { 7, 8 },
                ColloStatusCurrent = new ColloStatus { StatusID = "SCN", ColloID = 10 },
                ColloArticleList = new List<ColloArticle>
                {
                    new ColloArticle
                    {
                        Quantity = 3m,
                        BestBeforeDate = bestBefore,
                        Article = new Article { ID = 5, Number = "A-5", ArticleCodeList = new List<ArticleCode> { new ArticleCode { Code = "4006381333931" } } }
                    }
                }
            };
            // Parent and Children form a cycle; the copy must restore them as shared references.
            var child = new Collo { ID = 11, DisplayNumber = "C-11", Parent = master };
            master.Children = new BindingList<Collo> { child };

            var model = new DataServiceSerializer();
            Collo copy;
            using (var stream = new MemoryStream())
            {
                model.Serialize(stream, master);
                // Reading starts where writing stopped, so the stream is rewound first.
                stream.Position = 0;
                copy = (Collo)model.Deserialize(stream, null, typeof(Collo));
            }

            Assert.Equal(10, copy.ID);
            Assert.Equal("M-10", copy.DisplayNumber);
            Assert.Equal(12.5m, copy.Weight);
            // Each Specified flag tracks whether its value arrived: Weight was set, Height never
            // was.
            Assert.True(copy.WeightSpecified);
            Assert.False(copy.HeightSpecified);
            Assert.Equal(new List<int> { 7, 8 }, copy.ListTransportShipmentID);
            Assert.Equal("SCN", copy.ColloStatusCurrent.StatusID);
            var colloArticle = Assert.Single(copy.ColloArticleList);
            Assert.Equal(3m, colloArticle.Quantity);
            // The copy's kind may differ, so both dates are compared as UTC.
            Assert.Equal(bestBefore, colloArticle.BestBeforeDate.Value.ToUniversalTime());
            Assert.Equal("4006381333931", Assert.Single(colloArticle.Article.ArticleCodeList).Code);
            // Parent and Children go as references: the child's parent leads back to the same child.
            var copiedChild = Assert.Single(copy.Children);
            Assert.Equal("C-11", copiedChild.DisplayNumber);
            Assert.Equal(10, copiedChild.Parent.ID);
            Assert.Same(copiedChild, copiedChild.Parent.Children[0]);
        }
    }
}
