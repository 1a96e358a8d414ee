/*
 * Tests of what the user sees laid out: the flow pages that the flow windows swap in (上一步/下一步)
 * with their parts inside the page and none over another, and the message box's label as tall as its
 * wrapped text. With the stand-ins and the flows' seed of NbFlowTests/ZzbFlowTests, and a display (Xvfb).
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CYVEREL.DRAVOMEX.Common;
using CYVEREL.DRAVOMEX.View.NBSCLC;
using CYVEREL.DRAVOMEX.View.SZB;
using LorneTec.Forms;
using Xunit;

namespace NB.Tests
{
    public class LayoutTests : IClassFixture<ViewStandIns>
    {
        const string Year = "2031"; // the year that NbFlowTests seeds
        readonly ViewStandIns standIns;

        public LayoutTests(ViewStandIns standIns)
        {
            this.standIns = standIns;
        }

        // The page the window shows: its bars and grids inside it, none over another.
        static void AssertLaidOut(Control page)
        {
            var parts = page.Controls.Cast<Control>().ToList();
            Assert.All(parts, p => Assert.True(page.ClientRectangle.Contains(p.Bounds), p.Name + p.Bounds));
            Assert.Empty(from a in parts from b in parts where a != b && a.Bounds.IntersectsWith(b.Bounds) select a.Name + "/" + b.Name);
        }

        // From 选择单位 with every unit ticked through 生成人员, its people generated, to the next page.
        static void ThroughThePeople(Form form)
        {
            NbFlowTests.Find<CheckBox>(form, "cboxAll").Checked = true;
            NbFlowTests.Click(form, "btnXYB");
            NbFlowTests.Click(form, "btnSCRY");
            NbFlowTests.Click(form, "btnXYB");
        }

        [Fact]
        public void PagesOfThe人社部FlowComeInLaidOut()
        {
            using (new NbFlowTests(standIns))
            using (LCDH_Form form = NbFlowTests.OpenFlow((int)LCJD_enum.生成人员))
            {
                NbFlowTests.Click(form, "btnSYB");
                Assert.IsType<Form_XZDW>(form.GetContentControl());
                AssertLaidOut(form.GetContentControl());
                ThroughThePeople(form);
                Assert.IsType<Form_BL>(form.GetContentControl());
                AssertLaidOut(form.GetContentControl());
            }
        }

        [Fact]
        public void ReportPageOfThe组织部FlowComesInLaidOut()
        {
            using (new ZzbFlowTests(standIns))
            {
                new CYVEREL.DRAVOMEX.BLL.NB_BBTJLCXX().Add(new CYVEREL.DRAVOMEX.Model.NB_BBTJLCXX
                {
                    TJND = Year, TJKJ = (int)TJKJ_enum.组织部, LCJD = 2, ZZLCJD = 2, ZZRJZCQH = "339900", ZZRJZCDW = "",
                    BY1 = "", BY2 = "", BY3 = "", BY4 = "", BY5 = "", BY6 = "", BY7 = "", BY8 = ""
                });
                BusinessCore.RelaodLCXX(Year, TJKJ_enum.组织部);
                using (var form = new CYVEREL.DRAVOMEX.View.ZZB.LCDH_Form(Year, TJKJ_enum.组织部))
                {
                    form.Show();
                    Application.DoEvents();
                    ThroughThePeople(form);
                    Assert.IsType<CXTJ_Form>(form.GetContentControl());
                    AssertLaidOut(form.GetContentControl());
                }
            }
        }

        [Fact]
        public void ALongWarningShowsAllItsLines()
        {
            string msg = "Excel的第一行须有“身份证号”或“姓名”列及“年终一次性奖金”的项目列";
            using (var box = new MessageBoxEx(msg, "提示!", MessageBoxIcon.Warning, null))
            {
                Label label = box.Controls.OfType<Label>().Single(l => l.Text == msg);
                Assert.Equal(TextRenderer.MeasureText(msg, label.Font, new Size(label.Width, 0), TextFormatFlags.WordBreak).Height, label.Height);
            }
        }
    }
}
