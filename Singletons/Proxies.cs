using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using System.Xml.Linq;
using DordeVex;

namespace Singletons {

    // The proxy classes: each method makes the one call its call sites stand for.

    sealed partial class StaticHolder018 {
        internal static void pcw(ref Rectangle r, Point location, Size size) { r = new Rectangle(location, size); }
    }

    sealed partial class StaticHolder021 {
        internal static void pdc(Graphics g, Brush brush, GraphicsPath path) { g.FillPath(brush, path); }
    }

    sealed partial class StaticHolder046 {
        internal static int pfc(TorreLin_LocalSettings s) { return s.UVBlue; }
    }

    sealed partial class StaticHolder069 {
        internal static string pgy(TorreLin_LocalSettings s) { return s.EncodePrinter; }
    }

    sealed partial class StaticHolder087 {
        internal static string pik(TorreLin_LocalSettings s) { return s.EncodeDevice; }
    }

    sealed partial class StaticHolder114 {
        internal static TorreLin_LocalSettings.DordeVexFormats pks(TorreLin_LocalSettings s) { return s.ImageFormat; }
    }

    sealed partial class StaticHolder145 {
        internal static bool png(TorreLin_LocalSettings s) { return s.ShowEncodeMagButton; }
    }

    sealed partial class StaticHolder153 {
        internal static string poc(TorreLin_LocalSettings s) { return s.PrimacySettings; }
    }

    sealed partial class StaticHolder167 {
        internal static void ppf(Control c, bool value) { c.Visible = value; }
    }

    sealed partial class StaticHolder199 {
        internal static int pry(TorreLin_LocalSettings s) { return s.UVRed; }
    }

    sealed partial class StaticHolder225 {
        internal static string pua(string path) { return Path.GetFullPath(path); }
    }

    sealed partial class StaticHolder226 {
        internal static bool puc(string a, string b) { return a == b; }
    }

    sealed partial class StaticHolder252 {
        internal static XElement pwi(XDocument doc) { return doc.Root; }
    }

    sealed partial class StaticHolder259 {
        internal static Type pwz(object o) { return o.GetType(); }
    }

    sealed partial class StaticHolder275 {
        internal static void pyi(ConfigDocument doc, XElement root) { doc.RootElement = root; }
    }

    sealed partial class StaticHolder280 {
        internal static ResourceManager pyu(string baseName, Assembly assembly) { return new ResourceManager(baseName, assembly); }
    }

    sealed partial class StaticHolder283 {
        internal static string pza() { return Application.StartupPath; }
    }

    sealed partial class StaticHolder309 {
        internal static int GetMessageCode(ref Message m) { return m.Msg; }
    }

    sealed partial class StaticHolder373 {
        internal static XDocument qgg(string path) { return XDocument.Load(path); }
    }

    static class Holder011 {
        internal static void joo(Topaz.SigPlusNET s, int value) { s.SetTabletType(value); }
    }

    static class Holder070 {
        internal static Rectangle jtq(ToolStripSplitButton b) { return b.DropDownButtonBounds; }
    }

    static class Holder117 {
        internal static bool jxk(object a, object b) { return ReferenceEquals(a, b); }
    }

    static class Holder133 {
        internal static int jys(TorreLin_LocalSettings s) { return s.EvolisFileWidth; }
    }

    static class Holder149 {
        internal static void jzy(Control c, bool value) { c.Enabled = value; }
    }

    static class Holder163 {
        internal static string kbe(SmartCardType t) { return t.Name; }
    }

    static class Holder180 {
        internal static void kcq(PropertyGrid g, Color c) { g.BackColor = c; }
    }

    static class Holder193 {
        internal static bool kdw(TorreLin_LocalSettings s) { return s.OneDocumentInSpooler; }
    }

    static class Holder223 {
        internal static SmartCardType[] kgk(TorreLin_LocalSettings s) { return s.SmartCardTypes; }
    }

    static class Holder246 {
        internal static void kii(Control c, Color color) { c.BackColor = color; }
    }

    static class Holder253 {
        internal static bool kiw(TorreLin_LocalSettings s) { return s.EncodeChipBeforePrint; }
    }

    static class Holder276 {
        internal static string kks(EncodeDevice d) { return d.Name; }
    }

    static class Holder281 {
        internal static bool klc(string path) { return File.Exists(path); }
    }

    static class Holder313 {
        internal static int kns(TorreLin_LocalSettings s) { return s.UVGreen; }
    }

    static class Holder348 {
        internal static ToolStripItem kqs(ToolStripItemRenderEventArgs e) { return e.Item; }
    }

    static class Holder351 {
        internal static void kqy(ToolStripItem c, Color color) { c.ForeColor = color; }
    }

    static class Holder372 {
        internal static TorreLin_LocalSettings.TelvoRixLanguages kss(TorreLin_LocalSettings s) { return s.UILanguage; }
    }

    static class Holder402 {
        internal static string kvc(TorreLin_LocalSettings s) { return s.EncodeCardType; }
    }

    static class Holder419 {
        internal static void kwo(PropertyGrid g, Color c) { g.ViewBackColor = c; }
    }

    static class Holder428 {
        internal static bool kxg(TorreLin_LocalSettings s) { return s.PrintUV; }
    }

    static class InstanceHolder009 {
        internal static void mix(ToolStripRenderer r, ToolStripArrowRenderEventArgs e) { r.DrawArrow(e); }
    }

    static class InstanceHolder012 {
        internal static Color mjd() { return SystemColors.ControlText; }
    }

    static class InstanceHolder086 {
        internal static void mph(IContainer c) { c.Dispose(); }

        internal static void ReleaseHandle(IDisposable h) { h.Dispose(); }
    }

    static class InstanceHolder097 {
        internal static int mqf(TorreLin_LocalSettings s) { return s.PrintDelay; }
    }

    static class InstanceHolder115 {
        internal static bool mrp(IntPtr a, IntPtr b) { return a == b; }
    }

    static class InstanceHolder121 {
        internal static string msb(ComponentResourceManager r, string name) { return r.GetString(name); }
    }

    static class InstanceHolder153 {
        internal static int mup(TorreLin_LocalSettings s) { return s.EvolisFileHeight; }
    }

    static class InstanceHolder188 {
        internal static Brush mxn() { return Brushes.Transparent; }
    }

    static class InstanceHolder241 {
        internal static string nbv(TorreLin_LocalSettings s) { return s.ReEncodeCardType; }
    }

    static class InstanceHolder247 {
        internal static Size nch(ToolStripItem item) { return item.Size; }
    }

    static class InstanceHolder267 {
        internal static bool neb(TorreLin_LocalSettings s) { return s.EncodeMagBeforePrint; }
    }

    static class InstanceHolder272 {
        internal static void nen(Control c, Color color) { c.ForeColor = color; }
    }

    static class InstanceHolder327 {
        internal static Brush nje() { return Brushes.Transparent; }
    }

    static class InstanceHolder369 {
        internal static Assembly nmu() { return Assembly.GetExecutingAssembly(); }
    }

    static class InstanceHolder387 {
        internal static GraphicsPath noi() { return new GraphicsPath(); }
    }

    static class InstanceHolder423 {
        internal static void nrf(Graphics g, Brush brush, Rectangle r) { g.FillRectangle(brush, r); }
    }

    static class SingletonHolder043 {
        internal static Color lbm() { return SystemColors.ControlDark; }
    }

    static class SingletonHolder094 {
        internal static string lft(TorreLin_LocalSettings s) { return s.ReadCardType; }
    }

    static class SingletonHolder111 {
        internal static ToolStripArrowRenderEventArgs lhb(Graphics g, ToolStripItem item, Rectangle r, Color color, ArrowDirection direction) { return new ToolStripArrowRenderEventArgs(g, item, r, color, direction); }
    }

    static class SingletonHolder169 {
        internal static void lmb(ToolStripComboBox c, int index) { c.SelectedIndex = index; }
    }

    static class SingletonHolder170 {
        internal static void lmd(Topaz.SigPlusNET s, int value) { s.SetTabletState(value); }
    }

    static class SingletonHolder220 {
        internal static Color lqf(KnownColor c) { return Color.FromKnownColor(c); }
    }

    static class SingletonHolder229 {
        internal static int lqx(DordeVex.Properties.Settings s) { return s.SignWidth; }
    }

    static class SingletonHolder260 {
        internal static void ltl(ToolStrip s, ToolStripRenderer r) { s.Renderer = r; }
    }

    static class SingletonHolder326 {
        internal static void lyx(GraphicsPath path, Rectangle r) { path.AddRectangle(r); }
    }

    static class SingletonHolder339 {
        internal static void lzx(PropertyGrid g, Color c) { g.LineColor = c; }
    }

    static class SingletonHolder379 {
        internal static void mdn(TorreLin_LocalSettings s) { s.LoadSettings(); }
    }

    static class SingletonHolder396 {
        internal static void mex(Form f, DialogResult r) { f.DialogResult = r; }
    }

    static class SingletonHolder401 {
        internal static void mfh(PropertyGrid g, object o) { g.SelectedObject = o; }
    }

    static class SingletonHolder407 {
        internal static string mfv(ref int v) { return v.ToString(); }
    }

    static class SingletonHolder412 {
        internal static bool mgh(TorreLin_LocalSettings s) { return s.ShowBackSide; }
    }

    static class SingletonHolder431 {
        internal static void mht(Control c, string text) { c.Text = text; }
    }

    static class AssemblyLookup {
        internal static Assembly oiz(Type t) { return t.Assembly; }
    }

    static class ResourceHelper {
        internal static Type ocv(RuntimeTypeHandle h) { return Type.GetTypeFromHandle(h); }
    }

    static class CultureContext {
        internal static DordeVex.Properties.Settings ixk() { return DordeVex.Properties.Settings.Default; }
    }

    static class FontResolver {
        internal static Color oql(DordeVex.Properties.Settings s) { return s.BoxBackColor; }
    }

    static class LayoutSource {
        internal static Color opj(DordeVex.Properties.Settings s) { return s.DesignBackColor; }
    }

    static class TextResources {
        internal static Color onn(DordeVex.Properties.Settings s) { return s.FieldTextColor; }
    }

    static class cch {
        internal static Color onj(DordeVex.Properties.Settings s) { return s.ToolbarColor; }
    }

    static class ccd {
        internal static Color omz(DordeVex.Properties.Settings s) { return s.GridCellsColor; }
    }

    static class cdd {
        internal static Color opb(DordeVex.Properties.Settings s) { return s.BorderColor; }
    }

    static class cdb {
        internal static void oox(ToolStrip s, Color color) { s.BackColor = color; }
    }

    static class cdx {
        internal static ToolStripItemCollection oqp(ToolStrip s) { return s.Items; }
    }

    static class ck {
        /// <summary>
        /// Gives every item of a menu its back and text colours.
        /// </summary>
        internal static void ezw(ToolStripItemCollection items, Color back, Color fore) {
            foreach (ToolStripItem item in items) {
                item.BackColor = back;
                item.ForeColor = fore;
            }
        }
    }

    static class cen {
        internal static int orx(string s) { return int.Parse(s); }
    }

    static class cee {
        internal static void orf(AppDomain d, ResolveEventHandler h) { d.AssemblyResolve += h; }
    }

    static class jt {
        internal static void iru(AppDomain d, ResolveEventHandler h) { d.ResourceResolve += h; }
    }

    static class qu {
        internal static Assembly jgk(string path) { return Assembly.LoadFrom(path); }
    }

    static class rg {
        internal static AppDomain jho() { return AppDomain.CurrentDomain; }
    }

    static class mr {
        internal static Graphics iyc(ToolStripItemRenderEventArgs e) { return e.Graphics; }
    }

    static class py {
        internal static void jeq(Topaz.SigPlusNET s, int value) { s.SetTabletComPort(value); }
    }

    static class DeviceArray {
        internal static EncodeDevice[] ohe(TorreLin_LocalSettings s) { return s.EncodeDevices; }
    }

    static class EnableOptionReader {
        internal static bool jae(TorreLin_LocalSettings s) { return s.PrintBackSide; }
    }

    static class KeepRatioReader {
        internal static bool jbg(TorreLin_LocalSettings s) { return s.SnapToGrid; }
    }

    static class SizeReader {
        internal static int jlc(TorreLin_LocalSettings s) { return s.GridSize; }
    }

    static class ListValueReader {
        internal static int iuy(TorreLin_LocalSettings s) { return s.UVPrinter; }
    }

    static class TextValueReader {
        internal static string ouj(TorreLin_LocalSettings s) { return s.EvolisAvansiaFile; }
    }

    static class FormSetup {
        internal static void jng(Form f, bool value) { f.ShowInTaskbar = value; }
    }

    static class StringMatcher {
        internal static bool oyg(string a, string b) { return a == b; }
    }

    static class StringNormalizer {
        internal static string olp(string s) { return s.ToUpper(); }
    }

    sealed partial class StaticHolder176 {
        internal static System.ComponentModel.PropertyDescriptor ppy(System.ComponentModel.PropertyDescriptor pd, string tableName) { return new GlobalizedPropertyDescriptor(pd, tableName); }
    }

    sealed partial class StaticHolder197 {
        internal static float prt(Element e) { return e.PenWidth; }
    }

    sealed partial class StaticHolder227 {
        internal static void pue(Element e, int v) { e.GroupId = v; }
    }

    sealed partial class StaticHolder229 {
        internal static void puk(Element e, int v) { e.ShadingAngle = v; }
    }

    sealed partial class StaticHolder235 {
        internal static void puw(string s) { System.Diagnostics.Debug.WriteLine(s); }
    }

    sealed partial class StaticHolder246 {
        internal static void pvu(Element e, int v) { e.Layer = v; }
    }

    sealed partial class StaticHolder248 {
        internal static void pwa(Element e, int v) { e.Opacity = v; }
    }

    sealed partial class StaticHolder254 {
        internal static void pwm(Element e, Color v) { e.ShadowColor = v; }
    }

    sealed partial class StaticHolder257 {
        internal static int pwu(Element e) { return e.Layer; }
    }

    sealed partial class StaticHolder277 {
        internal static void pym(GraphicsPath path, Point[] points) { path.AddCurve(points); }
    }

    sealed partial class StaticHolder279 {
        internal static Color pys(Element e) { return e.ShadowColor; }
    }

    sealed partial class StaticHolder288 {
        internal static int pzk(Element e) { return e.Opacity; }
    }

    sealed partial class StaticHolder291 {
        internal static int pzq(Element e) { return e.ShadingAngle; }
    }

    sealed partial class StaticHolder338 {
        internal static bool qdk(Element e) { return e.Highlighted; }
    }

    sealed partial class StaticHolder349 {
        internal static void qei(Element e, bool v) { e.rot = v; }
    }

    static class Holder065 {
        internal static bool jtf(Element e) { return e.Printable; }
    }

    static class Holder083 {
        internal static Font jus(RichTextBox t) { return t.Font; }
    }

    static class Holder124 {
        internal static DashStyle jxz(Element e) { return e.DashStyle; }
    }

    static class Holder135 {
        internal static PointWr jyw(Point p) { return new PointWr(p); }
    }

    static class Holder170 {
        internal static void kbt(Element e, bool v) { e.ShowBorder = v; }
    }

    static class Holder184 {
        internal static void kcz(Element e, DashStyle v) { e.DashStyle = v; }
    }

    static class Holder197 {
        internal static void kef(ImgBox i, Bitmap b) { i.Picture = b; }
    }

    static class Holder230 {
        internal static void khb(Element e, Color c) { e.FillColor = c; }
    }

    static class Holder231 {
        internal static AbstractSel khe(Element e) { return new SelPoly((PointSet)e); }
    }

    static class Holder315 {
        internal static void knu(Stext s, string text) { s.Text = text; }
    }

    static class Holder405 {
        internal static void kvj(PointSet p, bool v) { p.Closed = v; }
    }

    static class Holder409 {
        internal static void kvt(Element e, bool v) { e.Filled = v; }
    }

    static class Holder410 {
        internal static AbstractSel kvw(Element e) { return new SelGraph((Graph)e); }
    }

    static class InstanceHolder011 {
        internal static Point mjb(PointWr p) { return p.point; }
    }

    static class InstanceHolder064 {
        internal static bool mnn(Element e) { return e.Locked; }
    }

    static class InstanceHolder155 {
        internal static void mut(Element e, bool v) { e.Selected = v; }
    }

    static class InstanceHolder189 {
        internal static Color mxp() { return Color.Black; }
    }

    static class InstanceHolder210 {
        internal static Brush mzh(Color c) { return new SolidBrush(c); }
    }

    static class InstanceHolder248 {
        internal static void nck(Element e, Color c) { e.LineColor = c; }
    }

    static class InstanceHolder254 {
        internal static void ncx(Pen p, DashStyle v) { p.DashStyle = v; }
    }

    static class InstanceHolder322 {
        internal static void niu(Element e, bool v) { e.Locked = v; }
    }

    static class InstanceHolder332 {
        internal static void njo(string s) { System.Diagnostics.Trace.WriteLine(s); }
    }

    static class InstanceHolder355 {
        internal static int nll(PointWr p) { return p.Y; }
    }

    static class InstanceHolder381 {
        internal static bool nnv(Element e) { return e.Locked; }
    }

    static class InstanceHolder391 {
        internal static void noq(string s) { System.Diagnostics.Debug.WriteLine(s); }
    }

    static class SingletonHolder039 {
        internal static bool lbd(Element e) { return e.ShowBorder; }
    }

    static class SingletonHolder047 {
        internal static bool lbu(Color a, Color b) { return a != b; }
    }

    static class SingletonHolder069 {
        internal static string ldq(RichTextBox t) { return t.Text; }
    }

    static class SingletonHolder086 {
        internal static AbstractSel lfb(Element e) { return new SelRect(e); }
    }

    static class SingletonHolder106 {
        internal static void lgr(Element e, bool v) { e.Printable = v; }
    }

    static class SingletonHolder116 {
        internal static void lhl(Element e, bool v) { e.Shading = v; }
    }

    static class SingletonHolder139 {
        internal static int ljk(PointWr p) { return p.X; }
    }

    static class SingletonHolder216 {
        internal static bool lpw(Element e) { return e.Filled; }
    }

    static class SingletonHolder246 {
        internal static void lsh(Graphics g, Color c) { g.Clear(c); }
    }

    static class SingletonHolder281 {
        internal static void lvf(GraphicsPath path, Rectangle r) { path.AddRectangle(r); }
    }

    static class SingletonHolder294 {
        internal static bool lwj(Element e) { return e.Locked; }
    }

    static class SingletonHolder365 {
        internal static Color mcb() { return Color.White; }
    }

    static class ColorCopier {
        internal static void iyf(Element e, float w) { e.PenWidth = w; }
    }

    static class CosineHelper {
        internal static double ivc(double a) { return Math.Cos(a); }
    }

    static class ExtraFlagProvider {
        internal static bool ove(Element e) { return e.Shading; }
    }

    static class ExtraValueProvider {
        internal static int oww(Element e) { return e.GroupId; }
    }

    static class FlagCopier {
        internal static void oxg(Element e, bool v) { e.Highlighted = v; }
    }

    static class FlagProvider {
        internal static bool pax(Element e) { return e.Highlighted; }
    }

    static class FontSizeReader {
        internal static float jgy(Font f) { return f.Size; }
    }

    static class NameBuilder {
        internal static string nzx(string a, string b, string c) { return string.Concat(a, b, c); }
    }

    static class PenWidthProvider {
        internal static int izz(Element e) { return e.Transparency; }
    }

    static class SecondaryColorProvider {
        internal static Color jdp(Element e) { return e.LinearGradientColor; }
    }

    static class ShapeTypeMatcher {
        internal static bool nwt(Color a, Color b) { return a == b; }
    }

    static class SizeCopier {
        internal static void oys(Element e, int v) { e.ElementSize = v; }
    }

    static class SizeProvider {
        internal static int pad(Element e) { return e.ElementSize; }
    }

    static class StyleProvider {
        internal static Color nwc(Element e) { return e.LineColor; }
    }

    static class TransformProvider {
        internal static Color jnl(Element e) { return e.FillColor; }
    }

    static class WidthCopier {
        internal static void oss(Element e, int v) { e.Transparency = v; }
    }
}
