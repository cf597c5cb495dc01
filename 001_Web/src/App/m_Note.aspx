<%@ Page Language="C#" AutoEventWireup="true" Inherits="Web.App.m_Note" %>
<!DOCTYPE html>
<html><head><meta charset="utf-8" /><title>备忘录</title><script src="OA/pm.js"></script></head>
<body><form>
<textarea name="Note0"></textarea>
<textarea name="Note1"></textarea>
<textarea name="Note2"></textarea>
<textarea name="Note3"></textarea>
<textarea name="Note4"></textarea>
<textarea name="Note5"></textarea>
<textarea name="Note6"></textarea>
<textarea name="Note7"></textarea>
<textarea name="Note8"></textarea>
<textarea name="Note9"></textarea>
<button onclick="return pm('GetNote')">GetNote</button><button onclick="return pm('setNote','Note0,Note1,Note2,Note3,Note4,Note5,Note6,Note7,Note8,Note9')">setNote</button>
<pre id="out"></pre>
</form></body></html>
