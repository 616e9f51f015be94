<%@ Page Inherits="PaymentGateway_ResultSIB" %>
<html>
<head id="Head1" runat="server"></head>
<body>
<div id="divTransactionStatus" runat="server"></div>
<textarea id="lblTransactionStatus" runat="server" visible="false"></textarea>
</body>
</html>
