// Plain stand-in for the Windows GUI that the GUI helpers work on, which this host lacks: nothing is
// drawn, themed or locked, and the screen is a fixed 1024 by 768 at 96 DPI with no themes.
namespace ComServer
{
    using WelraVan;

    public class xnGuiXPServer : _xnGuiXP
    {
        private const int SCREEN_WIDTH = 1024;
        private const int SCREEN_HEIGHT = 768;

        public string xnWhoCreatedMe() => "GUI stand-in";

        public bool xnXPInterfaceActive() => false;

        public bool xnInitCommonControls() => true;

        public void xnDrawGradient(int hDC, int lLeft, int lTop, int lRight, int lBottom, int lEndColour, int lStartColour, bool bVertical = false)
        {
        }

        public void xnMakeTransparentControl(ref object fControls)
        {
        }

        public void xnPreparaTabs(ref object objForm, int lBckColor = -1, bool bResize = false)
        {
        }

        public void xnPreparaTabsDeprecated(ref object objForm, int lBckColor = -1, bool bResize = false)
        {
        }

        public void xnApplyXpTheme(ref object obj, string sClassTheme, int lPart)
        {
        }

        public int xnGetFontsDPI() => 96;

        public double xnGetAspectRatio() => (double)SCREEN_WIDTH / SCREEN_HEIGHT;

        public int xnGetSystemMetrics(xn_eSystemMetrics iMetric) => iMetric == xn_eSystemMetrics.SM_CXSCREEN ? SCREEN_WIDTH : SCREEN_HEIGHT;

        public void xnGetAbsolutePosition(object objControl, ref double dLeft, ref double dTop)
        {
        }

        public void xnLockWindow(int hWnd)
        {
        }

        public void xnUnlockWindow()
        {
        }
    }
}
