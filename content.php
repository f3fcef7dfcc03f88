<h2>$noformat</h2>
<?php include "$folder/$file"; ?>
