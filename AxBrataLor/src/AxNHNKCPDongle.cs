/*
 * Hosts a COM ActiveX control in Windows Forms and exposes its methods, one property and two
 * completion events as .NET members. AxHost drives the lifecycle: AttachInterfaces casts the
 * created control into ocx, then CreateSink connects an event multicaster to the control's
 * connection point. Every public member checks ocx and throws InvalidActiveXStateException while
 * it is null, so calls only work after attachment. COM events arrive on the multicaster, which
 * raises the matching .NET event on its parent wrapper.
 */
namespace AxBrataLor {
  using System;
  using System.Runtime.InteropServices;
  using System.ComponentModel;
  using System.Windows.Forms;
  


  /// <summary>
  /// ClsidAttribute tells AxHost which COM class to create, and DefaultEvent picks the event the
  /// designer wires on double-click.
  /// </summary>
  [ 
  DefaultEvent("OnKcpTransPadEnd"),
  AxHost.ClsidAttribute("{96117626-3606-4f22-9da7-771451c24b15}")
  ]
  [DesignTimeVisible(true)]
  public class AxNHNKCPDongle : AxHost
  {
    private BrataLor._DNHNKCPDongle ocx;

    private AxNHNKCPDongleEventMulticaster eventMulticaster;

    /// <summary>
    /// Keeps the connection-point link so DetachSink can unhook the multicaster.
    /// </summary>
    private AxHost.ConnectionPointCookie cookie;


    /// <summary>
    /// The base constructor receives the same CLSID as the attribute, written without braces.
    /// </summary>
    public AxNHNKCPDongle() : 
        base("96117626-3606-4f22-9da7-771451c24b15")
    {
      // Registers AboutBox so the host's About verb shows the control's own box.
      SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
    }

    
    /// <summary>
    /// Dispatch id 7 binds this property to the COM member; hidden serialization keeps it out of
    /// generated form code, so it is read and set only at runtime.
    /// </summary>
    [DispId(0x7), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual int KcpArrvData
    {
      get
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("KcpArrvData", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.KcpArrvData;
      }
      set
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("KcpArrvData", AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.KcpArrvData = value;
      }
    }

    public event EventHandler OnKcpTransPadEnd;

    public event EventHandler OnKcpTransPinPadEnd;

    public virtual void AboutBox()
    {
      if ((this.ocx == null))
      {
        throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      this.ocx.AboutBox();
    }

    /// <summary>
    /// Each public name forwards to a differently named COM method and returns its result
    /// unchanged.
    /// </summary>
    public virtual string KcpModuleVer()
    {
      if ((this.ocx == null))
      {
        throw new AxHost.InvalidActiveXStateException("KcpModuleVer", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      return this.ocx.RenmetoModuleVer();
    }

    public virtual int KcpPadInitLibrary(string sMode)
    {
      if ((this.ocx == null))
      {
        throw new AxHost.InvalidActiveXStateException("KcpPadInitLibrary", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      return this.ocx.RenmetoPadInitLibrary(sMode);
    }

    public virtual int KcpPadReleaseLibrary()
    {
      if ((this.ocx == null))
      {
        throw new AxHost.InvalidActiveXStateException("KcpPadReleaseLibrary", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      return this.ocx.RenmetoPadReleaseLibrary();
    }

    public virtual int KcpPayCoPadTrans(string sStep)
    {
      if ((this.ocx == null))
      {
        throw new AxHost.InvalidActiveXStateException("KcpPayCoPadTrans", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      return this.ocx.RenmetoPayCoPadTrans(sStep);
    }

    public virtual int KcpPadSetData(string sKey, string sValue)
    {
      if ((this.ocx == null))
      {
        throw new AxHost.InvalidActiveXStateException("KcpPadSetData", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      return this.ocx.RenmetoPadSetData(sKey, sValue);
    }

    public virtual string KcpPadGetData(string sKey)
    {
      if ((this.ocx == null))
      {
        throw new AxHost.InvalidActiveXStateException("KcpPadGetData", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      return this.ocx.RenmetoPadGetData(sKey);
    }

    public virtual int KcpPayCoPadStop()
    {
      if ((this.ocx == null))
      {
        throw new AxHost.InvalidActiveXStateException("KcpPayCoPadStop", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      return this.ocx.RenmetoPayCoPadStop();
    }

    public virtual int KcpPadTrans()
    {
      if ((this.ocx == null))
      {
        throw new AxHost.InvalidActiveXStateException("KcpPadTrans", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      return this.ocx.RenmetoPadTrans();
    }

    public virtual int KcpPadStop()
    {
      if ((this.ocx == null))
      {
        throw new AxHost.InvalidActiveXStateException("KcpPadStop", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      return this.ocx.RenmetoPadStop();
    }

    protected override void CreateSink()
    {
      try {
        // The multicaster must exist before the cookie, because the cookie subscribes it to the
        // COM events interface.
        this.eventMulticaster = new AxNHNKCPDongleEventMulticaster(this);
        // Any failure is swallowed, leaving the control usable without events.
        this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(BrataLor._DNHNKCPDongleEvents));
      }
      catch (System.Exception) {
      }
    }

    protected override void DetachSink()
    {
      try {
        // If CreateSink failed, cookie is null and the resulting exception is caught here.
        this.cookie.Disconnect();
      }
      catch (System.Exception) {
      }
    }

    protected override void AttachInterfaces()
    {
      try {
        // If this cast fails, ocx stays null and every later call throws
        // InvalidActiveXStateException.
        this.ocx = ((BrataLor._DNHNKCPDongle)(this.GetOcx()));
      }
      catch (System.Exception) {
      }
    }
    
    internal void RaiseOnOnKcpTransPadEnd(object sender, System.EventArgs e)
    {
      // With no subscribers the null check makes this do nothing.
      if ((this.OnKcpTransPadEnd != null))
      {
        OnKcpTransPadEnd(sender, e);
      }
    }
    
    internal void RaiseOnOnKcpTransPinPadEnd(object sender, System.EventArgs e)
    {
      if ((this.OnKcpTransPinPadEnd != null))
      {
        OnKcpTransPinPadEnd(sender, e);
      }
    }
  }
  
  /// <summary>
  /// ClassInterfaceType.None makes COM see only the events interface this class implements.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  public class AxNHNKCPDongleEventMulticaster : BrataLor._DNHNKCPDongleEvents
  {
    
    private AxNHNKCPDongle parent;

    public AxNHNKCPDongleEventMulticaster(AxNHNKCPDongle parent)
    {
      this.parent = parent;
    }
    
    public virtual void OnRenmetoTransPadEnd()
    {
      System.EventArgs e = new System.EventArgs();
      // Passes the wrapper as sender, so handlers receive the .NET control rather than the COM
      // object.
      this.parent.RaiseOnOnKcpTransPadEnd(this.parent, e);
    }

    public virtual void OnRenmetoTransPinPadEnd()
    {
      System.EventArgs e = new System.EventArgs();
      this.parent.RaiseOnOnKcpTransPinPadEnd(this.parent, e);
    }
  }
}
