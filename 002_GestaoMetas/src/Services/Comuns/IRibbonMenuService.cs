/*
 * Contract for a DevExpress ribbon menu: registering the ribbon and its SVG image collection,
 * building its pages and validating permissions.
 */
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;

namespace GestaoMetas.Services.Comuns
{
    public interface IRibbonMenuService
    {
        void RegistrarRibbon(RibbonControl ribbon);
        void RegistrarImagemCollection(SvgImageCollection svgImageCollection);
        void ConstruirPaginas();
        void ValidarPermissoes();
    }
}
