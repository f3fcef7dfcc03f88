<html>
<body>
<h1>$folder</h1>
