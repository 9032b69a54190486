<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="windowDisplay.aspx.cs" Inherits="OfflineRadMap.Web.windowDisplay" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <script type="text/javascript">
        function loadDashboard(url, name, layerId, dashBoardId, isCameraSensitive, width, height) {
            document.title = name;
            var frame = document.createElement("iframe");
            frame.src = url;
            frame.width = width;
            frame.height = height;
            document.body.appendChild(frame);
        }
    </script>
</head>
<body id="Body" runat="server">
</body>
</html>
