// claimed by helper F1, being written
