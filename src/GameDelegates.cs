//确认购买面板的回调, cause 为 None 表示成功
public delegate void SureBuyDel(eLostCause cause);

//延时调用的方法 (GameResource.RealWaitTimeToChangeMode)
public delegate void WaitTimeToCallMethod();
