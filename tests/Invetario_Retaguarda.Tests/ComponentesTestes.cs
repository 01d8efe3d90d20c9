/*
 * Checks two components outside any screen. Each cached report component, once added to a
 * container, builds a new report of its own type on every CreateReport call, sharing the
 * component's Site. UsbDiskCollection finds and removes disks by name.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using Invetario_Retaguarda.Report;
using iTuner;
using Xunit;

namespace Invetario_Retaguarda.Tests
{
    public class ComponentesTestes
    {
        [Fact]
        public void RelatoriosEmCacheCriamUmRelatorioNovoComOSiteDoComponente()
        {
            Container recipiente = new Container();
            ICachedReport[] componentes = { new CachedDivergenciaEntreContagensAuditoria(), new CachedErrosPorOperadorRanking(), new CachedPercentualConclusaoAnalitico() };
            System.Type[] tipos = { typeof(DivergenciaEntreContagensAuditoria), typeof(ErrosPorOperadorRanking), typeof(PercentualConclusaoAnalitico) };
            for (int i = 0; i < componentes.Length; i++)
            {
                recipiente.Add((Component)componentes[i]);
                ReportDocument primeiro = componentes[i].CreateReport();
                Assert.IsType(tipos[i], primeiro);
                Assert.Same(((Component)componentes[i]).Site, primeiro.Site);
                Assert.NotSame(primeiro, componentes[i].CreateReport());
            }
        }

        [Fact]
        public void ColecaoDeDiscosUsbAchaERemovePeloNome()
        {
            // Names match only as written, so e: is not found. Remove takes out one of the two F:
            // entries and leaves the other findable.
            UsbDiskCollection discos = new UsbDiskCollection { new UsbDisk { Name = "E:" }, new UsbDisk { Name = "F:" }, new UsbDisk { Name = "F:" } };
            Assert.True(discos.Contains("F:"));
            Assert.False(discos.Contains("e:"));
            Assert.True(discos.Remove("F:"));
            Assert.Equal(2, discos.Count);
            Assert.True(discos.Contains("F:"));
            Assert.False(discos.Remove("G:"));
        }
    }
}
